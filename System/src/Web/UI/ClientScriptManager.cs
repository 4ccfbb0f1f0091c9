/*
 * Declares a sealed script registrar with an internal constructor, so code outside its assembly
 * cannot create one. Each registration takes a Type and a key, and a further overload adds an
 * addScriptTags flag.
 */
#nullable disable
namespace System.Web.UI
{
    public sealed class ClientScriptManager
    {
        internal ClientScriptManager() => throw null;

        public void RegisterStartupScript(Type type, string key, string script) => throw null;
        public void RegisterStartupScript(Type type, string key, string script, bool addScriptTags) => throw null;
        public void RegisterClientScriptBlock(Type type, string key, string script) => throw null;
        public void RegisterClientScriptBlock(Type type, string key, string script, bool addScriptTags) => throw null;
    }
}
