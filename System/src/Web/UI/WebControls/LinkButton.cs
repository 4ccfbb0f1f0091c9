/*
 * WebControl implementing ITextControl with a virtual, settable Text string.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class LinkButton : WebControl, ITextControl
    {
        public LinkButton() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
