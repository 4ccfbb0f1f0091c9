/*
 * Unsealed node type, not a control, with a non-virtual Text.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class TreeNode
    {
        public TreeNode() => throw null;
        public string Text { get => throw null; set => throw null; }
    }
}
