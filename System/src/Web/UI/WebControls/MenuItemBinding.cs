/*
 * Sealed binding type with settable Text and TextField strings; neither property is virtual, and
 * the class cannot be subclassed.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public sealed class MenuItemBinding
    {
        public MenuItemBinding() => throw null;
        public string Text { get => throw null; set => throw null; }
        public string TextField { get => throw null; set => throw null; }
    }
}
