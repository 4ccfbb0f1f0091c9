/*
 * Declares a standalone builder class, not a control, with a settable Text.
 */
#nullable disable
namespace System.Web.UI
{
    public class TemplateBuilder
    {
        public TemplateBuilder() => throw null;
        public string Text { get => throw null; set => throw null; }
    }
}
