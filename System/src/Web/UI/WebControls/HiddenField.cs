/*
 * Derives from Control rather than WebControl and adds a virtual Value string.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class HiddenField : Control
    {
        public HiddenField() => throw null;
        public virtual string Value { get => throw null; set => throw null; }
    }
}
