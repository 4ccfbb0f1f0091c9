/*
 * Derives from LiteralControl and adds only a parameterless constructor.
 */
#nullable disable
namespace System.Web.UI
{
    public class ResourceBasedLiteralControl : LiteralControl
    {
        public ResourceBasedLiteralControl() => throw null;
    }
}
