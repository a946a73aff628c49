using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions
{
    /// <summary>
    /// Has no handler in ErrorWrapperMiddleware, so it becomes a generic 500.
    /// </summary>
    public sealed class NotAuthorizedException : Exception
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NotAuthorizedException() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NotAuthorizedException(string message) : base(message) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NotAuthorizedException(string message, Exception inner) : base(message, inner) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected NotAuthorizedException(
            SerializationInfo info,
            StreamingContext context) : base(info, context) { }
    }
}
