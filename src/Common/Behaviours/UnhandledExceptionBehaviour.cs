/*
 * Wraps MediatR request handling so that any exception thrown further down the pipeline is logged
 * with the request type's name and then passed on.
 */
using MediatR;
using Microsoft.Extensions.Logging;
namespace LANBERO.Application.Common.Behaviours;

public class UnhandledExceptionBehaviour<TRequest, TResponse>(ILogger<TRequest> logger)
    : IPipelineBehavior<TRequest, TResponse>
{
    public async Task<TResponse> Handle(TRequest request, RequestHandlerDelegate<TResponse> next, CancellationToken cancellationToken)
    {
        try
        {
            return await next();
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unhandled exception for request {Name}", typeof(TRequest).Name);
            // A bare throw keeps the original stack trace, so callers still see the same
            // exception.
            throw;
        }
    }
}
