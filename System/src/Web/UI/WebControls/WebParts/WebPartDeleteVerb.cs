/*
 * Sealed WebPartVerb subclass; no further class can derive from it.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartDeleteVerb : WebPartVerb
    {
        public WebPartDeleteVerb() => throw null;
    }
}
