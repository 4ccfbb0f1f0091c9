/*
 * WebControl with read-only FileName and FileContent properties and a non-virtual SaveAs that
 * takes a file name.
 */
#nullable disable
using System.IO;

namespace System.Web.UI.WebControls
{
    public class FileUpload : WebControl
    {
        public FileUpload() => throw null;
        public string FileName => throw null;
        public Stream FileContent => throw null;
        public void SaveAs(string filename) => throw null;
    }
}
