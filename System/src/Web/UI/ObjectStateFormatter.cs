/*
 * Declares a sealed formatter shaped like LosFormatter, but its Serialize can return a string, and
 * it has no TextReader or TextWriter overloads.
 */
#nullable disable
using System.IO;

namespace System.Web.UI
{
    public sealed class ObjectStateFormatter
    {
        public ObjectStateFormatter() => throw null;
        public object Deserialize(Stream inputStream) => throw null;
        public object Deserialize(string inputString) => throw null;
        public string Serialize(object stateGraph) => throw null;
        public void Serialize(Stream outputStream, object stateGraph) => throw null;
    }
}
