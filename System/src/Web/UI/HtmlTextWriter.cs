/*
 * Declares a TextWriter subclass for emitting markup, with methods to add attributes and style
 * attributes, to write begin, full-begin and end tags, and to write attributes directly. It is
 * built from a caller-supplied TextWriter, optionally with a tab string. It also overrides
 * Encoding and several Write overloads.
 */
#nullable disable
using System.IO;
using System.Text;

namespace System.Web.UI
{
    public class HtmlTextWriter : TextWriter
    {
        public HtmlTextWriter(TextWriter writer) => throw null;
        public HtmlTextWriter(TextWriter writer, string tabString) => throw null;
        /// <summary>
        /// Required override, because TextWriter declares Encoding as abstract.
        /// </summary>
        public override Encoding Encoding => throw null;

        public virtual void AddAttribute(string name, string value) => throw null;
        /// <summary>
        /// The flag parameter is spelled fEndode here but fEncode on WriteAttribute, so callers
        /// passing it by name must use each spelling exactly.
        /// </summary>
        public virtual void AddAttribute(string name, string value, bool fEndode) => throw null;
        public virtual void AddStyleAttribute(string name, string value) => throw null;
        public virtual void RenderBeginTag(string tagName) => throw null;

        /// <summary>
        /// Six Write overloads are overridden here; all other Write overloads are inherited from
        /// TextWriter unchanged.
        /// </summary>
        public override void Write(string s) => throw null;
        public override void Write(object value) => throw null;
        public override void Write(string format, object arg0) => throw null;
        public override void Write(string format, object arg0, object arg1) => throw null;
        public override void Write(string format, params object[] arg) => throw null;
        public override void Write(char[] buffer) => throw null;

        public virtual void WriteAttribute(string name, string value) => throw null;
        public virtual void WriteAttribute(string name, string value, bool fEncode) => throw null;
        public virtual void WriteBeginTag(string tagName) => throw null;
        public virtual void WriteEndTag(string tagName) => throw null;
        public virtual void WriteFullBeginTag(string tagName) => throw null;
        public virtual void WriteStyleAttribute(string name, string value) => throw null;
    }
}
