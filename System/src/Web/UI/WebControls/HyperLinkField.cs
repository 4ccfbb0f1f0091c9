/*
 * Standalone field type with a virtual, settable Text string.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class HyperLinkField
    {
        public HyperLinkField() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
