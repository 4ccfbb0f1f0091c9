/*
 * Sealed verb deriving from WebPartVerb and exposing only inherited Text.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartExportVerb : WebPartVerb
    {
        public WebPartExportVerb() => throw null;
    }
}
