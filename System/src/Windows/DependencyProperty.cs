/*
 * Declares a sealed property descriptor with a private constructor, so instances can come only
 * from the static Register and RegisterAttached factories. Each factory takes a name, a value type
 * and an owner type, and an overload of each adds PropertyMetadata. Name, PropertyType and
 * OwnerType are read-only.
 */
using System;

namespace System.Windows
{
    public sealed class DependencyProperty
    {
        private DependencyProperty() => throw null;

        public string Name => throw null;
        public Type PropertyType => throw null;
        public Type OwnerType => throw null;

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType) => throw null;
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata) => throw null;
        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType) => throw null;
        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata) => throw null;
    }
}
