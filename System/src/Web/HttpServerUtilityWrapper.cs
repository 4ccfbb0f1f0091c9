/*
 * Bridges HttpServerUtility to HttpServerUtilityBase without overriding any inherited member.
 */
#nullable disable
namespace System.Web
{
    public class HttpServerUtilityWrapper : HttpServerUtilityBase
    {
        public HttpServerUtilityWrapper(HttpServerUtility httpServerUtility) => throw null;
    }
}
