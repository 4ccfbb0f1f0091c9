/*
 * Dictionary with string keys and object values; the constructors accept nothing, an arbitrary
 * object, or an existing string-to-object dictionary.
 */
#nullable disable
using System.Collections.Generic;

namespace System.Web.Routing
{
    public class RouteValueDictionary : Dictionary<string, object>
    {
        public RouteValueDictionary() => throw null;
        public RouteValueDictionary(object values) => throw null;
        public RouteValueDictionary(IDictionary<string, object> dictionary) => throw null;
    }
}
