/*
 * Declares two memberless generic interfaces, with one and two type parameters.
 */
namespace LANBERO.Application.Common.Interfaces;

public interface IIntegration<T>;

public interface IIntegrationData<T1, T2>;
