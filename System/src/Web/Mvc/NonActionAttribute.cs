/*
 * Method-only marker in the Mvc namespace, distinct from the NonActionAttribute in
 * System.Web.Http.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class NonActionAttribute : Attribute
    {
        public NonActionAttribute() => throw null;
    }
}
