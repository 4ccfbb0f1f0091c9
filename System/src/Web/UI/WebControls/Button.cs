/*
 * WebControl that also implements ITextControl and declares a virtual Text string.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class Button : WebControl, ITextControl
    {
        public Button() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
