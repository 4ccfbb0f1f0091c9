/*
 * Abstract mapping between type ids and Types; every concrete subclass must implement both
 * directions.
 */
#nullable disable
namespace System.Web.Script.Serialization
{
    public abstract class JavaScriptTypeResolver
    {
        public abstract Type ResolveType(string id);
        public abstract string ResolveTypeId(Type type);
        protected JavaScriptTypeResolver() => throw null;
    }
}
