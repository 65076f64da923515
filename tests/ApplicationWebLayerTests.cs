/*
 * Builds a service provider with AddApplicationWebLayer plus a Ping validator and handler. It then
 * asserts that requests sent through the mediator are validated and that the integration interface
 * resolves to the generic service class.
 */
#:package xunit.v3@3.2.2
#:project ../src
using FluentValidation;
using LANBERO.Application.Common.Interfaces;
using LANBERO.Application.Web;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
namespace ApplicationWebLayer.Tests;

public record Ping(string Name) : IRequest<string>;

public class PingHandler : IRequestHandler<Ping, string>
{
    public Task<string> Handle(Ping request, CancellationToken cancellationToken) => Task.FromResult(request.Name);
}

public class ApplicationWebLayerTests
{
    [Fact]
    public async Task HostGetsValidatedPipelineAndServices()
    {
        var provider = new ServiceCollection().AddLogging().AddApplicationWebLayer()
            .AddSingleton<IValidator<Ping>>(new InlineValidator<Ping> { v => v.RuleFor(p => p.Name).NotEmpty() })
            .AddTransient<IRequestHandler<Ping, string>, PingHandler>().BuildServiceProvider();
        var mediator = provider.GetService<IMediator>();
        Assert.Equal("Ann", await mediator.Send(new Ping("Ann")));
        // Expects validation to reject the empty name before the handler runs.
        await Assert.ThrowsAsync<ValidationException>(() => mediator.Send(new Ping("")));
        // The backtick-1 suffix is how the runtime names a generic type with one type parameter.
        Assert.Equal("IntegrationService`1", provider.GetService<IIntegration<string>>().GetType().Name);
    }
}
