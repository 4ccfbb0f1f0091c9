/*
 * Abstract HtmlControl adding virtual InnerHtml and InnerText strings; HtmlTextArea and HtmlTitle
 * derive from it.
 */
#nullable disable
namespace System.Web.UI.HtmlControls
{
    public abstract class HtmlContainerControl : HtmlControl
    {
        protected HtmlContainerControl() => throw null;
        public virtual string InnerHtml { get => throw null; set => throw null; }
        public virtual string InnerText { get => throw null; set => throw null; }
    }
}
