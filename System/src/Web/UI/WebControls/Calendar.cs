/*
 * WebControl adding a Caption string with a virtual getter and setter.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class Calendar : WebControl
    {
        public Calendar() => throw null;
        public virtual string Caption { get => throw null; set => throw null; }
    }
}
