/*
 * Sealed attribute that can appear several times on one class or method and is not inherited;
 * Template comes only from the constructor, while Name and Order can be set as named arguments. It
 * also implements IRouteInfoProvider.
 */
#nullable disable
using System.Web.Mvc.Routing;

namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true,
        Inherited = false)]
    public sealed class RouteAttribute : Attribute, IRouteInfoProvider
    {
        public RouteAttribute() => throw null;
        public RouteAttribute(string template) => throw null;
        public string Name { get => throw null; set => throw null; }
        public int Order { get => throw null; set => throw null; }
        public string Template { get => throw null; }
    }
}
