/*
 * Redirect result with a URL and a permanent flag; the one-argument constructor leaves out the
 * flag, and both properties are settable.
 */
namespace System.Web.Mvc
{
    public class RedirectResult
    {
        public RedirectResult(string url) => throw null;
        public RedirectResult(string url, bool permanent) => throw null;
        public string Url { get => throw null; set => throw null; }
        public bool Permanent { get => throw null; set => throw null; }
    }
}
