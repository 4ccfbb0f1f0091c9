/*
 * Sealed verb class inheriting Text and declaring a parameterless constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartEditorOKVerb : WebPartVerb
    {
        public WebPartEditorOKVerb() => throw null;
    }
}
