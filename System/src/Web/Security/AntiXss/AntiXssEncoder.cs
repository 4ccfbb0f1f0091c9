/*
 * Declares a static class of encoding methods for HTML, form URLs, URLs, XML attributes and XML
 * text. HtmlEncode requires a useNamedEntities flag, and UrlEncode has an overload that also takes
 * an int code page.
 */
#nullable disable
namespace System.Web.Security.AntiXss
{
    public static class AntiXssEncoder
    {
        public static string HtmlEncode(string input, bool useNamedEntities) => throw null;
        public static string HtmlFormUrlEncode(string input) => throw null;
        public static string UrlEncode(string input) => throw null;
        public static string UrlEncode(string input, int codePage) => throw null;
        public static string XmlAttributeEncode(string input) => throw null;
        public static string XmlEncode(string input) => throw null;
    }
}
