/*
 * Property-only, single-use, non-inherited attribute; ArgumentName has no setter, so the name can
 * only be supplied through the constructor.
 */
namespace System.Windows.Markup
{
    /// <summary>
    ///     ConstructorArgumentAttribute specifies which constructor parameter name
    ///     a property corresponds to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public sealed class ConstructorArgumentAttribute : Attribute
    {
        public ConstructorArgumentAttribute(string argumentName) => throw null;

        public string ArgumentName => throw null;
    }
}
