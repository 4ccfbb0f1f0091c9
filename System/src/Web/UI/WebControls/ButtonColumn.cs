/*
 * Standalone column type, not a control, with a virtual Text string.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class ButtonColumn
    {
        public ButtonColumn() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
