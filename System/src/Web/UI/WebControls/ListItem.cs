/*
 * Sealed item class, not a control, with a non-virtual Text.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public sealed class ListItem
    {
        public ListItem() => throw null;
        public string Text { get => throw null; set => throw null; }
    }
}
