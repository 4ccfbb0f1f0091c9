/*
 * Declares a single-use class-or-method attribute built from origin, header and method strings,
 * with optional exposed headers, and exposed as read-only lists. Inherited is left at its default,
 * true.
 */
#nullable disable
using System;
using System.Collections.Generic;

namespace System.Web.Http.Cors
{
    /// <summary>
    /// Represents the attribute to enable CORS.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class EnableCorsAttribute : Attribute
    {
        public EnableCorsAttribute(string origins, string headers, string methods) => throw null;

        public EnableCorsAttribute(string origins, string headers, string methods, string exposedHeaders) => throw null;

        public IList<string> Origins { get => throw null; }
        public IList<string> Headers { get => throw null; }
        public IList<string> Methods { get => throw null; }
        public IList<string> ExposedHeaders { get => throw null; }
        /// <summary>
        /// Neither constructor takes this, so it can only be set as a named argument.
        /// </summary>
        public bool SupportsCredentials { get => throw null; set => throw null; }
        /// <summary>
        /// Typed long rather than int, so it can hold values above int.MaxValue.
        /// </summary>
        public long PreflightMaxAge { get => throw null; set => throw null; }
    }
}
