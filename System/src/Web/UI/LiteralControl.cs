/*
 * Extends Control with a virtual Text string that derived literal controls may override.
 */
#nullable disable
namespace System.Web.UI
{
    public class LiteralControl : Control
    {
        public LiteralControl() => throw null;
        public virtual string Text { get => throw null; set => throw null; }
    }
}
