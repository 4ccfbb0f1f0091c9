/*
 * Container control adding a virtual Text alongside the inherited InnerHtml and InnerText.
 */
#nullable disable
namespace System.Web.UI.HtmlControls
{
    public class HtmlTitle : HtmlContainerControl
    {
        public HtmlTitle() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
