/*
 * Declares a sealed cookie type with a name, a single Value, a keyed collection with a string
 * indexer and HasKeys, and settable security, lifetime, domain and path settings. Both
 * constructors take a name, and the second also takes a value.
 */
#nullable disable
using System.Collections.Specialized;

namespace System.Web
{
    public sealed class HttpCookie
    {
        public HttpCookie(string name) => throw null;
        public HttpCookie(string name, string value) => throw null;

        public string Name { get => throw null; set => throw null; }
        public string Value { get => throw null; set => throw null; }
        public NameValueCollection Values => throw null;
        public string this[string key] { get => throw null; set => throw null; }
        public bool HasKeys => throw null;
        public bool Secure { get => throw null; set => throw null; }
        public bool HttpOnly { get => throw null; set => throw null; }
        /// <summary>
        /// DateTime is a value type, so Expires can never hold null, even with nullable checks
        /// disabled.
        /// </summary>
        public DateTime Expires { get => throw null; set => throw null; }
        public string Domain { get => throw null; set => throw null; }
        public string Path { get => throw null; set => throw null; }
    }
}
