/*
 * WebControl adding a virtual, settable Caption, shaped like GridView and FormView.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class DetailsView : WebControl
    {
        public DetailsView() => throw null;
        public virtual string Caption { get => throw null; set => throw null; }
    }
}
