/*
 * Abstract WebControl with a protected constructor and a virtual Text string.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public abstract class ListControl : WebControl
    {
        protected ListControl() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
