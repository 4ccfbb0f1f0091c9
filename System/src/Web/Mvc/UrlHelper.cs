/*
 * Declares a URL builder, created empty or from a RequestContext, with four Action overloads,
 * HttpRouteUrl, three RouteUrl overloads and an IsLocalUrl check, all virtual.
 */
#nullable disable
using System.Web.Routing;

namespace System.Web.Mvc
{
    public class UrlHelper
    {
        public UrlHelper() => throw null;
        public UrlHelper(RequestContext requestContext) => throw null;
        public virtual string Action(string actionName) => throw null;
        public virtual string Action(string actionName, string controllerName) => throw null;
        /// <summary>
        /// Action("x", "y") binds to the (string, string) overload above, not to this one, because
        /// string is more specific than object; to reach routeValues, pass an argument that is not
        /// a string.
        /// </summary>
        public virtual string Action(string actionName, object routeValues) => throw null;
        public virtual string Action(string actionName, string controllerName, object routeValues) => throw null;
        public virtual string HttpRouteUrl(string routeName, object routeValues) => throw null;
        public virtual string RouteUrl(string routeName) => throw null;
        public virtual string RouteUrl(string routeName, object routeValues) => throw null;
        public virtual string RouteUrl(string routeName, object routeValues, string protocol) => throw null;
        public virtual bool IsLocalUrl(string url) => throw null;
    }
}
