using System;

namespace Zendera.Priveria.Raex.App
{
    /// <summary>
    /// An error for issues that the user should fix (such as passing invalid options).
    /// These are not wrapped in a stack trace.
    /// </summary>
    public class UserException : Exception
    {
        public UserException(string message) : base(message)
        {
        }
    }
}
