/*
 * Declares a static helper with encode and decode methods for HTML, HTML attributes, URLs, URL
 * paths and JavaScript strings, plus query-string parsing into a NameValueCollection. Most
 * operations come as a string-returning form with a second overload that either writes to a
 * TextWriter or takes an Encoding. Because every body is throw null, any call raises
 * NullReferenceException at run time.
 */
#nullable disable
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace System.Web
{
    public static class HttpUtility
    {
        public static string HtmlEncode(string s) => throw null;
        /// <summary>
        /// Takes object, so a call passing a string binds to the string overload above, which is
        /// the more specific match.
        /// </summary>
        public static string HtmlEncode(object value) => throw null;
        public static void HtmlEncode(string s, TextWriter output) => throw null;

        public static string HtmlDecode(string s) => throw null;
        public static void HtmlDecode(string s, TextWriter output) => throw null;

        public static string HtmlAttributeEncode(string s) => throw null;
        public static void HtmlAttributeEncode(string s, TextWriter output) => throw null;

        public static string UrlEncode(string str) => throw null;
        public static string UrlEncode(string str, Encoding e) => throw null;
        public static byte[] UrlEncodeToBytes(byte[] bytes, int offset, int count) => throw null;

        public static string UrlDecode(string str) => throw null;
        public static string UrlDecode(string str, Encoding e) => throw null;

        public static string UrlPathEncode(string str) => throw null;

        public static string JavaScriptStringEncode(string value) => throw null;
        public static string JavaScriptStringEncode(string value, bool addDoubleQuotes) => throw null;

        public static NameValueCollection ParseQueryString(string query) => throw null;
        public static NameValueCollection ParseQueryString(string query, Encoding encoding) => throw null;
    }
}
