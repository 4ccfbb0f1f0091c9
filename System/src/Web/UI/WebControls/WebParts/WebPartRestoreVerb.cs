/*
 * Sealed verb deriving from WebPartVerb, declaring only its parameterless constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartRestoreVerb : WebPartVerb
    {
        public WebPartRestoreVerb() => throw null;
    }
}
