/*
 * Sealed verb deriving from WebPartVerb and adding no properties or methods.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartEditorApplyVerb : WebPartVerb
    {
        public WebPartEditorApplyVerb() => throw null;
    }
}
