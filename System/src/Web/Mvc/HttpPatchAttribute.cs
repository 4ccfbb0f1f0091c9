/*
 * Sealed attribute for methods only, single use, inherited through overrides.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class HttpPatchAttribute : Attribute
    {
        public HttpPatchAttribute() => throw null;
    }
}
