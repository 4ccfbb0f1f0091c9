/*
 * WebControl implementing ITextControl; BaseValidator and its subclasses derive from it.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class Label : WebControl, ITextControl
    {
        public Label() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
