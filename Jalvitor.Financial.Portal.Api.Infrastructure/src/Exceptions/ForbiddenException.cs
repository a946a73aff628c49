using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions
{
    /// <summary>
    /// Mapped to 403 by ErrorWrapperMiddleware, and the message is never sent to the client.
    /// </summary>
    [Serializable]
    public sealed class ForbiddenException : Exception
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ForbiddenException() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ForbiddenException(string message) : base(message) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ForbiddenException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Serialization constructor kept so the exception can be deserialized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ForbiddenException(
            SerializationInfo info,
            StreamingContext context) : base(info, context) { }
    }
}
