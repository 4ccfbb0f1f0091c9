/*
 * Concrete BaseValidator subclass that declares nothing beyond a parameterless constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class CustomValidator : BaseValidator
    {
        public CustomValidator() => throw null;
    }
}
