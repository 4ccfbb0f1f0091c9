/*
 * Sealed verb class whose only member is a parameterless constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartConnectionsCloseVerb : WebPartVerb
    {
        public WebPartConnectionsCloseVerb() => throw null;
    }
}
