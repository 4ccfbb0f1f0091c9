/*
 * Declares the response type that HttpApplication and Page expose; it has no members of its own.
 */
#nullable disable
namespace System.Web
{
    public sealed class HttpResponse
    {
        public HttpResponse() => throw null;
    }
}
