/*
 * Adapts HttpPostedFile to HttpPostedFileBase, overriding none of the inherited members.
 */
#nullable disable
namespace System.Web
{
    public class HttpPostedFileWrapper : HttpPostedFileBase
    {
        public HttpPostedFileWrapper(HttpPostedFile httpPostedFile) => throw null;
    }
}
