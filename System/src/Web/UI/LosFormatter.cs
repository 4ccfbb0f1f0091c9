/*
 * Declares a sealed formatter with three Deserialize overloads, reading from a Stream, a string or
 * a TextReader and each returning object, and two Serialize overloads that write to a Stream or a
 * TextWriter.
 */
#nullable disable
using System.IO;

namespace System.Web.UI
{
    public sealed class LosFormatter
    {
        public LosFormatter() => throw null;
        public object Deserialize(Stream stream) => throw null;
        public object Deserialize(string input) => throw null;
        public object Deserialize(TextReader input) => throw null;
        public void Serialize(Stream stream, object value) => throw null;
        public void Serialize(TextWriter output, object value) => throw null;
    }
}
