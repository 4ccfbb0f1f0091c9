/*
 * Contract of the controls whose content is a Text string: Button, CheckBox, HyperLink, Label,
 * LinkButton and TextBox.
 */
#nullable disable
namespace System.Web.UI
{
    public interface ITextControl
    {
        string Text { get; set; }
    }
}
