/*
 * Sealed marker attribute allowed only on methods, once each, and inherited by overriding methods.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class ChildActionOnlyAttribute : Attribute
    {
        public ChildActionOnlyAttribute() => throw null;
    }
}
