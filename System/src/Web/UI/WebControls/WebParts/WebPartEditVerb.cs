/*
 * Sealed WebPartVerb subclass with nothing added beyond construction.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartEditVerb : WebPartVerb
    {
        public WebPartEditVerb() => throw null;
    }
}
