/*
 * Control with a virtual XPath string that is both readable and settable.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class XmlDataSource : Control
    {
        public XmlDataSource() => throw null;
        public virtual string XPath { get => throw null; set => throw null; }
    }
}
