using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions
{
    /// <summary>
    /// Has no handler in ErrorWrapperMiddleware, so it becomes a generic 500.
    /// </summary>
    public sealed class NotFoundException : Exception
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NotFoundException() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public NotFoundException(string message) : base(message) { }

    }
}
