/*
 * Assembly-level and repeatable, so one assembly can declare several namespace pairs; both strings
 * are required and cannot be changed after construction.
 */
namespace System.Windows.Markup
{
    /// <summary>
    /// Specifies an assocation between an old XML namespace (within the WPF type system) and a new XML namespace replacing it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class XmlnsCompatibleWithAttribute : Attribute
    {
        public XmlnsCompatibleWithAttribute(string oldNamespace, string newNamespace) => throw null;

        public string OldNamespace => throw null;
        public string NewNamespace => throw null;
    }
}
