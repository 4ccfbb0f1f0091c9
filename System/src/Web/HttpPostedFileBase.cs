/*
 * Declares an abstract counterpart to HttpPostedFile with the same members made virtual, so
 * wrappers or test doubles can override each one.
 */
#nullable disable
using System.IO;

namespace System.Web
{
    public abstract class HttpPostedFileBase
    {
        public virtual string ContentType => throw null;
        public virtual string FileName => throw null;
        public virtual Stream InputStream => throw null;
        public virtual int ContentLength => throw null;
        public virtual void SaveAs(string filename) => throw null;
    }
}
