/*
 * Sealed WebPartVerb subclass; it cannot be extended and declares no new members.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartCatalogCloseVerb : WebPartVerb
    {
        public WebPartCatalogCloseVerb() => throw null;
    }
}
