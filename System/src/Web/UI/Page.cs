/*
 * Extends TemplateControl with two keyed script-registration methods and request and response
 * accessors; neither method is virtual.
 */
#nullable disable
namespace System.Web.UI
{
    public class Page : TemplateControl
    {
        public Page() => throw null;
        public void RegisterStartupScript(string key, string script) => throw null;
        public void RegisterClientScriptBlock(string key, string script) => throw null;
        public HttpRequest Request => throw null;
        public HttpResponse Response => throw null;
    }
}
