/*
 * Sealed marker for classes or methods, usable once per target and inherited by derived classes
 * and overrides.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false,
        Inherited = true)]
    public sealed class RequireHttpsAttribute : Attribute
    {
        public RequireHttpsAttribute() => throw null;
    }
}
