/*
 * Declares the type of TextBox.TextMode; no file names one of its values.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public enum TextBoxMode
    {
    }
}
