/*
 * Runs every registered FluentValidation validator for the request before passing it on through
 * the MediatR pipeline.
 */
using FluentValidation;
using MediatR;
namespace LANBERO.Application.Common.Behaviours;

public class ValidationBehaviour<TRequest, TResponse>(IEnumerable<IValidator<TRequest>> validators)
    : IPipelineBehavior<TRequest, TResponse>
{
    public async Task<TResponse> Handle(TRequest request, RequestHandlerDelegate<TResponse> next, CancellationToken cancellationToken)
    {
        // Validators run in sequence. The first one that fails throws, so the handler never runs.
        // With none registered, the request goes straight through.
        foreach (var validator in validators)
            await validator.ValidateAndThrowAsync(request, cancellationToken);
        return await next();
    }
}
