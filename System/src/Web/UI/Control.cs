/*
 * Declares the root control class, with a virtual, settable ID.
 */
#nullable disable
namespace System.Web.UI
{
    public class Control
    {
        public Control() => throw null;
        public virtual string ID { get => throw null; set => throw null; }
    }
}
