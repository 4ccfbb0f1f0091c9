/*
 * Sealed class-or-method marker with no settings; because Inherited is true, derived classes and
 * overriding methods pick it up.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false,
        Inherited = true)]
    public sealed class ValidateAntiForgeryTokenAttribute : Attribute
    {
        public ValidateAntiForgeryTokenAttribute() => throw null;
    }
}
