/*
 * Sealed verb class that inherits virtual Text from WebPartVerb unchanged.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartConnectVerb : WebPartVerb
    {
        public WebPartConnectVerb() => throw null;
    }
}
