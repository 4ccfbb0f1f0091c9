/*
 * Method-only attribute that keeps the defaults, AllowMultiple false and Inherited true.
 */
#nullable disable
namespace System.Web.Http
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NonActionAttribute : Attribute
    {
        public NonActionAttribute() => throw null;
    }
}
