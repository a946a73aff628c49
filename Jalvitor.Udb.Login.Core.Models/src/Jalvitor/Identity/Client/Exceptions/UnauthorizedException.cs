using System;

namespace Jalvitor.Identity.Client.Exceptions
{
    /// <summary>
    /// A sign-in refused; the message is the reason's error code.
    /// </summary>
    public sealed class UnauthorizedException : Exception
    {
        public UnauthorizedException(string reason) : base(reason)
        {
        }
    }
}
