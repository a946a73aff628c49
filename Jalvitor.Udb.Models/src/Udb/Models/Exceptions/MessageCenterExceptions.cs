using System;

namespace Jalvitor.Udb.Models.Exceptions
{
    /// <summary>
    /// The back end refused the call because the session has ended (401).
    /// </summary>
    public sealed class InformSessionEndedException : Exception
    {
        public InformSessionEndedException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The back end refused a new case because one is already open on the subject (409).
    /// </summary>
    public sealed class DuplicateCaseException : Exception
    {
        public DuplicateCaseException(string message) : base(message)
        {
        }
    }
}
