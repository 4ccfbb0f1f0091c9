/*
 * WebControl with a virtual ImageUrl; ImageButton derives from it.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class Image : WebControl
    {
        public Image() => throw null;
        public virtual string ImageUrl { get => throw null; set => throw null; }
    }
}
