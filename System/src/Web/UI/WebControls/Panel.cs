/*
 * WebControl adding a virtual GroupingText string that subclasses can override.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class Panel : WebControl
    {
        public Panel() => throw null;
        public virtual string GroupingText { get => throw null; set => throw null; }
    }
}
