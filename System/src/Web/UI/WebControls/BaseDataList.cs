/*
 * Abstract WebControl with a virtual Caption; its protected constructor means only subclasses can
 * create one.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public abstract class BaseDataList : WebControl
    {
        protected BaseDataList() => throw null;
        public virtual string Caption { get => throw null; set => throw null; }
    }
}
