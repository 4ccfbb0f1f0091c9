/*
 * Declares the flags type of DirectoryEntry.AuthenticationType; no file names one of its values.
 */
#nullable disable
namespace System.DirectoryServices
{
    [Flags]
    public enum AuthenticationTypes
    {
    }
}
