/*
 * Declares a sealed class of static XPath helpers; the Eval overload that takes a format returns
 * string rather than object.
 */
#nullable disable
using System.Collections;

namespace System.Web.UI
{
    public sealed class XPathBinder
    {
        public static object Eval(object container, string xPath) => throw null;
        public static string Eval(object container, string xPath, string format) => throw null;
        public static IEnumerable Select(object container, string xPath) => throw null;
    }
}
