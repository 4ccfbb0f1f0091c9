/*
 * Sealed verb class with no members of its own besides a constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public sealed class WebPartHelpVerb : WebPartVerb
    {
        public WebPartHelpVerb() => throw null;
    }
}
