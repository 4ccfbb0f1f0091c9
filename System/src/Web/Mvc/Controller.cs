/*
 * Abstract controller with virtual Redirect and RedirectPermanent methods that take a URL string
 * and return object.
 */
#nullable disable
namespace System.Web.Mvc
{
    public abstract class Controller : ControllerBase
    {
        protected Controller() => throw null;
        public virtual object Redirect(string url) => throw null;
        public virtual object RedirectPermanent(string url) => throw null;
    }
}
