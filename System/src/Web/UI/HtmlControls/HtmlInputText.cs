/*
 * Concrete input control that overrides the getter and setter of HtmlInputControl's virtual Value
 * string.
 */
#nullable disable
namespace System.Web.UI.HtmlControls
{
    public class HtmlInputText : HtmlInputControl
    {
        public HtmlInputText() => throw null;
        public override string Value { get => throw null; set => throw null; }
    }
}
