/*
 * Empty generic classes implementing the matching memberless integration interfaces.
 */
using LANBERO.Application.Common.Interfaces;
namespace Application.Web.Integrations;

public class IntegrationService<T> : IIntegration<T>;

public class IntegrationDataService<T1, T2> : IIntegrationData<T1, T2>;
