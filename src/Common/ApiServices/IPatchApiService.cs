/*
 * Declares a memberless interface that the patch API service class implements.
 */
namespace LANBERO.Application.Web.Common.ApiServices;

public interface IPatchApiService;
