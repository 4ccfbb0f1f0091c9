/*
 * Sealed marker attribute for classes or methods; applying it twice to the same target is a
 * compile error.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false,
        Inherited = true)]
    public sealed class AllowAnonymousAttribute : Attribute
    {
        public AllowAnonymousAttribute() => throw null;
    }
}
