/*
 * Declares a concrete server helper with paired encode overloads, one returning a string and one
 * writing to a TextWriter, plus path mapping, all virtual.
 */
#nullable disable
using System.IO;

namespace System.Web
{
    public class HttpServerUtility
    {
        public virtual string HtmlEncode(string s) => throw null;
        public virtual void HtmlEncode(string s, TextWriter output) => throw null;
        public virtual string UrlEncode(string s) => throw null;
        public virtual void UrlEncode(string s, TextWriter output) => throw null;
        public virtual string MapPath(string path) => throw null;
    }
}
