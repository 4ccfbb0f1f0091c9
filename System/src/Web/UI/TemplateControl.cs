/*
 * Extends Control with XPath lookups returning either a single object or an IEnumerable.
 */
#nullable disable
using System.Collections;

namespace System.Web.UI
{
    public class TemplateControl : Control
    {
        public TemplateControl() => throw null;
        public object XPath(string xPathExpression) => throw null;
        public IEnumerable XPathSelect(string xPathExpression) => throw null;
    }
}
