/*
 * Abstract validator base that derives from Label, so validators inherit Label's Text.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public abstract class BaseValidator : Label
    {
        protected BaseValidator() => throw null;
    }
}
