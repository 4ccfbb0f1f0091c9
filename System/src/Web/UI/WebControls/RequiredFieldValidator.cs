/*
 * BaseValidator subclass with nothing but its parameterless constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class RequiredFieldValidator : BaseValidator
    {
        public RequiredFieldValidator() => throw null;
    }
}
