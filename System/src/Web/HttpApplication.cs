/*
 * Declares a disposable application base class exposing request, response and server objects, with
 * virtual Init and Dispose for derived applications.
 */
#nullable disable
namespace System.Web
{
    public class HttpApplication : IDisposable
    {
        public HttpApplication() => throw null;
        public HttpRequest Request => throw null;
        public HttpResponse Response => throw null;
        public HttpServerUtility Server => throw null;

        public virtual void Init() => throw null;
        public virtual void Dispose() => throw null;
    }
}
