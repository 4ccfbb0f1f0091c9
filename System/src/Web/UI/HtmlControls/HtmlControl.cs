/*
 * Abstract Control base for the HTML controls, constructible only through subclasses.
 */
#nullable disable
namespace System.Web.UI.HtmlControls
{
    public abstract class HtmlControl : Control
    {
        protected HtmlControl() => throw null;
    }
}
