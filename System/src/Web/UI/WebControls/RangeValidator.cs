/*
 * BaseValidator subclass that adds no members beyond its constructor.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class RangeValidator : BaseValidator
    {
        public RangeValidator() => throw null;
    }
}
