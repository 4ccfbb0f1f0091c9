/*
 * Sealed binding with non-virtual Text and TextField strings, the same shape as MenuItemBinding.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public sealed class TreeNodeBinding
    {
        public TreeNodeBinding() => throw null;
        public string Text { get => throw null; set => throw null; }
        public string TextField { get => throw null; set => throw null; }
    }
}
