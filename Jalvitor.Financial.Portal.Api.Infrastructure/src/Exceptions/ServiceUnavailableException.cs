using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions
{
    /// <summary>
    /// Has no handler in ErrorWrapperMiddleware, so it becomes a generic 500.
    /// </summary>
    public sealed class ServiceUnavailableException : Exception
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServiceUnavailableException() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServiceUnavailableException(string message) : base(message) { }

    }
}
