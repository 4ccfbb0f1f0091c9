/*
 * Sealed verb deriving from WebPartVerb and declaring only a constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartConnectionsConnectVerb : WebPartVerb
    {
        public WebPartConnectionsConnectVerb() => throw null;
    }
}
