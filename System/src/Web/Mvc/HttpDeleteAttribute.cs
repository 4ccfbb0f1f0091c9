/*
 * Method-only sealed marker attribute; because AllowMultiple is false, a second use on one method
 * is rejected.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class HttpDeleteAttribute : Attribute
    {
        public HttpDeleteAttribute() => throw null;
    }
}
