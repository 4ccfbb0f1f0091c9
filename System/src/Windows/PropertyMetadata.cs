/*
 * Metadata carrying a default value, passed to the constructor or set afterward.
 */
namespace System.Windows
{
    public class PropertyMetadata
    {
        public PropertyMetadata() => throw null;

        public PropertyMetadata(object defaultValue) => throw null;

        public object DefaultValue { get => throw null; set => throw null; }
    }
}
