/*
 * Sealed, single-use method attribute that overriding methods inherit.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class HttpPutAttribute : Attribute
    {
        public HttpPutAttribute() => throw null;
    }
}
