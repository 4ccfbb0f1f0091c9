/*
 * Marker contract that RouteAttribute implements; no file uses a member of it.
 */
#nullable disable
namespace System.Web.Mvc.Routing
{
    public interface IRouteInfoProvider
    {
    }
}
