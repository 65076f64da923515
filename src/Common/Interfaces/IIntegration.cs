namespace LANBERO.Application.Common.Interfaces;

public interface IIntegration<T>;
