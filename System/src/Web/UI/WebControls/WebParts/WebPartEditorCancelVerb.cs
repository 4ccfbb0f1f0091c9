/*
 * Sealed WebPartVerb subclass whose only declared member is its constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartEditorCancelVerb : WebPartVerb
    {
        public WebPartEditorCancelVerb() => throw null;
    }
}
