/*
 * Sealed WebPartVerb subclass that inherits virtual Text and adds nothing.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartMinimizeVerb : WebPartVerb
    {
        public WebPartMinimizeVerb() => throw null;
    }
}
