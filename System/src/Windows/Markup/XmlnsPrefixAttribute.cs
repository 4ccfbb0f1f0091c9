/*
 * Repeatable assembly-level attribute taking a namespace and a prefix, both read-only after
 * construction, with no optional settings.
 */
using System;

namespace System.Windows.Markup
{
    /// <summary>
    /// Specifies a suggested xmlns prefix to use for an xmlns mapping.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class XmlnsPrefixAttribute : Attribute
    {
        public XmlnsPrefixAttribute(string xmlNamespace, string prefix) => throw null;

        public string XmlNamespace => throw null;
        public string Prefix => throw null;
    }
}
