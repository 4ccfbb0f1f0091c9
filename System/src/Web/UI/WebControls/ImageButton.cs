/*
 * Derives from Image, inheriting ImageUrl, and adds a virtual Text.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class ImageButton : Image
    {
        public ImageButton() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
