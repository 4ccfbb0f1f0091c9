/*
 * Declares an abstract theme base whose XPath helpers are protected, so only derived themes can
 * call them.
 */
#nullable disable
using System.Collections;

namespace System.Web.UI
{
    public abstract class PageTheme
    {
        protected PageTheme() => throw null;
        protected object XPath(string xPathExpression) => throw null;
        protected IEnumerable XPathSelect(string xPathExpression) => throw null;
    }
}
