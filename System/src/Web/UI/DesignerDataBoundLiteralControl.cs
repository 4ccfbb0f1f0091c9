/*
 * Derives directly from Control rather than LiteralControl and declares its own non-virtual Text.
 */
#nullable disable
namespace System.Web.UI
{
    public class DesignerDataBoundLiteralControl : Control
    {
        public DesignerDataBoundLiteralControl() => throw null;
        public string Text { get => throw null; set => throw null; }
    }
}
