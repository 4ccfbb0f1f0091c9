/*
 * Sealed verb deriving from WebPartVerb, with only a parameterless constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartCloseVerb : WebPartVerb
    {
        public WebPartCloseVerb() => throw null;
    }
}
