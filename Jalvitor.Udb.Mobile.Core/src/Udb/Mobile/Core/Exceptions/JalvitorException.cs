using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions
{
    /// <summary>A failure of the app's own (its message is what the user is shown).</summary>
    public class JalvitorException : Exception
    {
        public JalvitorException(string message) : base(message)
        {
        }
    }
}
