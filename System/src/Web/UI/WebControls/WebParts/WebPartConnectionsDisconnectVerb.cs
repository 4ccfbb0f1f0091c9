/*
 * Sealed WebPartVerb subclass with no members beyond a parameterless constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartConnectionsDisconnectVerb : WebPartVerb
    {
        public WebPartConnectionsDisconnectVerb() => throw null;
    }
}
