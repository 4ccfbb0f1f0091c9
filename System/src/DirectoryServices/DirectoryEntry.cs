/*
 * Declares a directory node as a Component, constructed from a path, credentials, an
 * authentication type or an existing object. Its four properties are auto-implemented and really
 * store values, but every constructor shown throws before any of them can be set.
 */
#nullable disable
using System.ComponentModel;

namespace System.DirectoryServices
{
    /// <summary>
    /// Encapsulates a node or object in the Active Directory
    /// hierarchy.
    /// </summary>
    public class DirectoryEntry : Component
    {
        public DirectoryEntry() => throw null;

        public DirectoryEntry(string path) => throw null;

        public DirectoryEntry(string path, string username, string password) => throw null;

        public DirectoryEntry(string path, string username, string password, AuthenticationTypes authenticationType) => throw null;

        public DirectoryEntry(object adsObject) => throw null;

        public AuthenticationTypes AuthenticationType { get; set; }

        public string Path { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
