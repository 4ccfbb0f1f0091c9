/*
 * Declares an uploaded-file type with read-only content type, name, stream and length, plus
 * SaveAs; none of these is virtual.
 */
#nullable disable
using System.IO;

namespace System.Web
{
    public class HttpPostedFile
    {
        public string ContentType => throw null;
        public string FileName => throw null;
        public Stream InputStream => throw null;
        public int ContentLength => throw null;
        public void SaveAs(string filename) => throw null;
    }
}
