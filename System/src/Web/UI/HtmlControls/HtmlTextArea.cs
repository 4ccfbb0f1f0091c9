/*
 * Container control declaring its own virtual Value, separate from HtmlInputControl's.
 */
#nullable disable
namespace System.Web.UI.HtmlControls
{
    public class HtmlTextArea : HtmlContainerControl
    {
        public HtmlTextArea() => throw null;
        public virtual string Value { get => throw null; set => throw null; }
    }
}
