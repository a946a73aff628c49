using System;

namespace Jalvitor.Udb.Models.Exceptions
{
    /// <summary>
    /// A request refused before it is sent: an input it needs is missing.
    /// </summary>
    public sealed class BadRequestException : Exception
    {
        public BadRequestException(string message) : base(message)
        {
        }
    }
}
