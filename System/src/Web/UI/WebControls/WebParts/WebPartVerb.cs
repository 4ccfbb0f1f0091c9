/*
 * Base verb class with a virtual Text; many sealed verb classes derive from it.
 */
#nullable disable
namespace System.Web.UI.WebControls.WebParts
{
    public class WebPartVerb
    {
        public WebPartVerb() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
