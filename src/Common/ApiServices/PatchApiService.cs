/*
 * Empty class implementing the memberless interface, imported here from another namespace.
 */
using LANBERO.Application.Web.Common.ApiServices;
namespace Application.Web.Common.ApiServices;

public class PatchApiService : IPatchApiService;
