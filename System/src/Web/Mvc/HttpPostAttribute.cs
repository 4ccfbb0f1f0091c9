/*
 * Method-only marker attribute, allowed once per method and inherited by overrides.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class HttpPostAttribute : Attribute
    {
        public HttpPostAttribute() => throw null;
    }
}
