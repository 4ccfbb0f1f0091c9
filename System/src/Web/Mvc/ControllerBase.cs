/*
 * Abstract controller root whose only member is a protected constructor.
 */
#nullable disable
namespace System.Web.Mvc
{
    public abstract class ControllerBase
    {
        protected ControllerBase() => throw null;
    }
}
