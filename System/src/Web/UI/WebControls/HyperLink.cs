/*
 * WebControl implementing ITextControl, with virtual Text, NavigateUrl and ImageUrl strings, each
 * of them settable and overridable by subclasses.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class HyperLink : WebControl, ITextControl
    {
        public HyperLink() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
        public virtual string NavigateUrl { get => throw null; set => throw null; }
        public virtual string ImageUrl { get => throw null; set => throw null; }
    }
}
