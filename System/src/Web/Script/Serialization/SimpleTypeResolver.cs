/*
 * Concrete resolver that overrides both abstract members of JavaScriptTypeResolver and adds a
 * public parameterless constructor.
 */
#nullable disable
namespace System.Web.Script.Serialization
{
    public class SimpleTypeResolver : JavaScriptTypeResolver
    {
        public SimpleTypeResolver() => throw null;
        public override Type ResolveType(string id) => throw null;
        public override string ResolveTypeId(Type type) => throw null;
    }
}
