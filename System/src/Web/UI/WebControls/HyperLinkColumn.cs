/*
 * Standalone column type with a virtual Text, not related to HyperLink by inheritance.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class HyperLinkColumn
    {
        public HyperLinkColumn() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
