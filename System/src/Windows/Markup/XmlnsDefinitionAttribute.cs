/*
 * Repeatable assembly-level attribute that takes an XML namespace and a CLR namespace
 * positionally; AssemblyName is its only settable property, so it is the only value that can be
 * given as a named argument.
 */
namespace System.Windows.Markup
{
    /// <summary>
    /// Specifies an assocation between an XML namespace (within the WPF type system) and CLR namespace within this assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class XmlnsDefinitionAttribute : Attribute
    {
        public XmlnsDefinitionAttribute(string xmlNamespace, string clrNamespace) => throw null;

        public string XmlNamespace => throw null;
        public string ClrNamespace => throw null;

        /// <summary>
        /// Assembly name containing the specified xmlns mapping.
        /// </summary>
        public string AssemblyName { get => throw null; set => throw null; }
    }
}
