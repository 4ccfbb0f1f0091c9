/*
 * Derives from Control rather than LiteralControl, with a non-virtual Text.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class Literal : Control
    {
        public Literal() => throw null;
        public string Text { get => throw null; set => throw null; }
    }
}
