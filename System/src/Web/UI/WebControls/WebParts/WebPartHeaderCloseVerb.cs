/*
 * Sealed WebPartVerb subclass that declares a parameterless constructor and nothing else.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartHeaderCloseVerb : WebPartVerb
    {
        public WebPartHeaderCloseVerb() => throw null;
    }
}
