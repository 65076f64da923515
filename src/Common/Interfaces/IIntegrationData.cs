namespace LANBERO.Application.Common.Interfaces;

public interface IIntegrationData<T1, T2>;
