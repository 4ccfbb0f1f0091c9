/*
 * Result type built from a file name and a content type; only FileName is exposed as a property.
 */
#nullable disable
namespace System.Web.Mvc
{
    public class FilePathResult
    {
        public FilePathResult(string fileName, string contentType) => throw null;
        public string FileName { get => throw null; set => throw null; }
    }
}
