/*
 * BaseValidator subclass declaring only a parameterless constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class RegularExpressionValidator : BaseValidator
    {
        public RegularExpressionValidator() => throw null;
    }
}
