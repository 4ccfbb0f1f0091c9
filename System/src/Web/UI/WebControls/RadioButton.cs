/*
 * Extends CheckBox, inheriting its Text and ITextControl, and adds a virtual GroupName string.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class RadioButton : CheckBox
    {
        public RadioButton() => throw null;
        public virtual string GroupName { get => throw null; set => throw null; }
    }
}
