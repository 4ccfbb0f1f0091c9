/*
 * Sealed WebPartVerb subclass that inherits Text and adds no members.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartConnectionsCancelVerb : WebPartVerb
    {
        public WebPartConnectionsCancelVerb() => throw null;
    }
}
