/*
 * Field type with no base class other than object, holding a virtual Text.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class CheckBoxField
    {
        public CheckBoxField() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
