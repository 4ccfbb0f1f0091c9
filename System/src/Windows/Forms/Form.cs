/*
 * Declares the window type that Application.Run takes as its main form.
 */
#nullable disable
namespace System.Windows.Forms
{
    public class Form
    {
        public Form() => throw null;
    }
}
