/*
 * Extends Control, adding nothing but a parameterless constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class WebControl : Control
    {
        public WebControl() => throw null;
    }
}
