/*
 * Sealed WebPartVerb subclass that relies entirely on inherited Text.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartConnectionsConfigureVerb : WebPartVerb
    {
        public WebPartConnectionsConfigureVerb() => throw null;
    }
}
