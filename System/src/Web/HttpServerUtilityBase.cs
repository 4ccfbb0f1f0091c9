/*
 * Declares an abstract base with the same five virtual members as HttpServerUtility, though it
 * does not derive from that class.
 */
#nullable disable
using System.IO;

namespace System.Web
{
    public abstract class HttpServerUtilityBase
    {
        public virtual string HtmlEncode(string s) => throw null;
        public virtual void HtmlEncode(string s, TextWriter output) => throw null;
        public virtual string UrlEncode(string s) => throw null;
        public virtual void UrlEncode(string s, TextWriter output) => throw null;
        public virtual string MapPath(string path) => throw null;
    }
}
