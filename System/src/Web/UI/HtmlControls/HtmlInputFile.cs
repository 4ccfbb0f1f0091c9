/*
 * Overrides the Value inherited from HtmlInputControl, both its getter and its setter.
 */
#nullable disable
namespace System.Web.UI.HtmlControls
{
    public class HtmlInputFile : HtmlInputControl
    {
        public HtmlInputFile() => throw null;
        public override string Value { get => throw null; set => throw null; }
    }
}
