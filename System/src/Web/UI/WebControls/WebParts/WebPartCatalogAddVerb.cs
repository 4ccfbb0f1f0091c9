/*
 * Sealed WebPartVerb subclass that inherits its virtual Text and adds nothing.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartCatalogAddVerb : WebPartVerb
    {
        public WebPartCatalogAddVerb() => throw null;
    }
}
