/*
 * WebControl implementing ITextControl with a virtual Text; RadioButton derives from it.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class CheckBox : WebControl, ITextControl
    {
        public CheckBox() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
