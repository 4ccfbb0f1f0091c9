/*
 * Sealed menu item type holding a non-virtual, settable Text string.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public sealed class MenuItem
    {
        public MenuItem() => throw null;
        public string Text { get => throw null; set => throw null; }
    }
}
