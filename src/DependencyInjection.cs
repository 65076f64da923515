/*
 * Registers this assembly's MediatR handlers, pipeline behaviours, FluentValidation validators and
 * web API and integration services with the container in one extension call.
 */
using System.Reflection;
using Application.Web.Common.ApiServices;
using Application.Web.Integrations;
using FluentValidation;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using LANBERO.Application.Common.Behaviours;
using LANBERO.Application.Common.Interfaces;
using LANBERO.Application.Web.Common.ApiServices;
namespace LANBERO.Application.Web;



public static class DependencyInjection
{
    public static IServiceCollection AddApplicationWebLayer(this IServiceCollection services)
    {

        services.AddMediatR(cfg =>
        {
            cfg.RegisterServicesFromAssembly(Assembly.GetExecutingAssembly());
            // MediatR runs behaviours in registration order, so the exception behaviour is
            // outermost and wraps validation and the handler.
            cfg.AddBehavior(typeof(IPipelineBehavior<,>), typeof(UnhandledExceptionBehaviour<,>), ServiceLifetime.Transient)
               .AddBehavior(typeof(IPipelineBehavior<,>), typeof(ValidationBehaviour<,>), ServiceLifetime.Transient);
        });

        // Validators are found by scanning this same assembly.
        services.AddValidatorsFromAssembly(Assembly.GetExecutingAssembly());

        // Open generic registrations let any closed form, such as IIntegration<T>, resolve to the
        // matching generic service.
        return services
            .AddTransient<IPatchApiService, PatchApiService>()
            .AddTransient(typeof(IIntegration<>), typeof(IntegrationService<>))
            .AddTransient(typeof(IIntegrationData<,>), typeof(IntegrationDataService<,>));


    }
}
