/*
 * WebControl implementing ITextControl, with a virtual Text and a virtual TextMode of type
 * TextBoxMode.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class TextBox : WebControl, ITextControl
    {
        public TextBox() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
        public virtual TextBoxMode TextMode { get => throw null; set => throw null; }
    }
}
