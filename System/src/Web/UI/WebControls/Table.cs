/*
 * WebControl adding a virtual Caption string with a getter and a setter.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class Table : WebControl
    {
        public Table() => throw null;
        public virtual string Caption { get => throw null; set => throw null; }
    }
}
