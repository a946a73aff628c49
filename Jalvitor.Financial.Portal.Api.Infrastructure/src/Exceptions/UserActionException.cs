using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions
{
    /// <summary>
    /// Exception for a failed user action; it keeps the cause when one is given.
    /// </summary>
    public sealed class UserActionException : Exception
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserActionException(string message) : base(message)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserActionException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
