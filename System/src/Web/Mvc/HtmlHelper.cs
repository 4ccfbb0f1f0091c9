/*
 * Helper with Raw overloads for a string and for an object, both returning object.
 */
#nullable disable
namespace System.Web.Mvc
{
    public class HtmlHelper
    {
        public HtmlHelper() => throw null;
        public object Raw(string value) => throw null;
        public object Raw(object value) => throw null;
    }
}
