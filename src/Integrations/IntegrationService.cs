using LANBERO.Application.Common.Interfaces;
namespace Application.Web.Integrations;

public class IntegrationService<T> : IIntegration<T>;
