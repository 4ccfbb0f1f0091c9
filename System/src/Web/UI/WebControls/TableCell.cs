/*
 * WebControl adding a virtual Text; unlike Label, it does not implement ITextControl.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class TableCell : WebControl
    {
        public TableCell() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
