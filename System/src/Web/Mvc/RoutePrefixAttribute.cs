/*
 * Class-only, single-use, non-inherited attribute; the protected constructor lets subclasses
 * provide Prefix by overriding its virtual getter.
 */
#nullable disable
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class RoutePrefixAttribute : Attribute
    {
        protected RoutePrefixAttribute() => throw null;
        public RoutePrefixAttribute(string prefix) => throw null;
        public virtual string Prefix { get => throw null; }
    }
}
