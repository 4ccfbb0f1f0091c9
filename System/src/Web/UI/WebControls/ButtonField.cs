/*
 * Standalone field type, not a control, with a virtual Text string.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class ButtonField
    {
        public ButtonField() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
