/*
 * Abstract HtmlControl with a virtual Value that concrete input controls override.
 */
#nullable disable
namespace System.Web.UI.HtmlControls
{
    public abstract class HtmlInputControl : HtmlControl
    {
        protected HtmlInputControl() => throw null;
        public virtual string Value { get => throw null; set => throw null; }
    }
}
