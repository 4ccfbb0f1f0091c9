/*
 * Declares virtual HttpContext and RouteData properties, both typed as object, which can be set
 * directly or passed to the two-argument constructor.
 */
namespace System.Web.Routing
{
    public class RequestContext
    {
        public RequestContext() => throw null;
        public RequestContext(object httpContext, object routeData) => throw null;
        public virtual object HttpContext { get => throw null; set => throw null; }
        public virtual object RouteData { get => throw null; set => throw null; }
    }
}
