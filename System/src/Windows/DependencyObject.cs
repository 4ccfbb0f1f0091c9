/*
 * Declares a store of property values keyed by DependencyProperty, with get, set and clear. Equals
 * and GetHashCode are sealed overrides, so derived types cannot replace them.
 */
namespace System.Windows
{
    public class DependencyObject
    {
        public DependencyObject() => throw null;

        public object GetValue(DependencyProperty dp) => throw null;
        public void SetValue(DependencyProperty dp, object value) => throw null;
        public void ClearValue(DependencyProperty dp) => throw null;

        public sealed override bool Equals(object obj) => throw null;
        public sealed override int GetHashCode() => throw null;
    }
}
