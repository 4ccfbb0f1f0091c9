/*
 * Declares a JSON serializer with an optional type resolver and int limits on length and
 * recursion. Deserialize comes in a generic form and a Type-based form, DeserializeObject is
 * untyped, ConvertToType converts an existing object, and Serialize either returns a string or
 * writes into a caller's StringBuilder.
 */
#nullable disable
using System.Text;

namespace System.Web.Script.Serialization
{
    public class JavaScriptSerializer
    {
        public JavaScriptSerializer() => throw null;

        public JavaScriptSerializer(JavaScriptTypeResolver resolver) => throw null;

        public int MaxJsonLength { get => throw null; set => throw null; }

        public int RecursionLimit { get => throw null; set => throw null; }

        public T ConvertToType<T>(object obj) => throw null;

        public T Deserialize<T>(string input) => throw null;

        public object Deserialize(string input, System.Type targetType) => throw null;

        public object DeserializeObject(string input) => throw null;

        public string Serialize(object obj) => throw null;

        public void Serialize(object obj, System.Text.StringBuilder output) => throw null;
    }
}
