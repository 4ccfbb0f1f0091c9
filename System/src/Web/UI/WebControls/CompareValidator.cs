/*
 * BaseValidator subclass, and so also a Label and a WebControl, adding no members.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class CompareValidator : BaseValidator
    {
        public CompareValidator() => throw null;
    }
}
