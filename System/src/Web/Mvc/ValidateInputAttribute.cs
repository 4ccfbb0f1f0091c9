/*
 * Class-or-method attribute whose required bool is exposed read-only as EnableValidation, so it
 * can only be given positionally, never as a named argument.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false,
        Inherited = true)]
    public sealed class ValidateInputAttribute : Attribute
    {
        public ValidateInputAttribute(bool enableValidation) => throw null;
        public bool EnableValidation => throw null;
    }
}
