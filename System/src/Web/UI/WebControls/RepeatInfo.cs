#nullable disable
namespace System.Web.UI.WebControls
{
    /// <summary>
    /// Sealed standalone type, not a control, with a non-virtual Caption.
    /// </summary>
    public sealed class RepeatInfo
    {
        public RepeatInfo() => throw null;
        public string Caption { get => throw null; set => throw null; }
    }
}
