/*
 * WebControl declaring a virtual Caption that derived grids may override.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class GridView : WebControl
    {
        public GridView() => throw null;
        public virtual string Caption { get => throw null; set => throw null; }
    }
}
