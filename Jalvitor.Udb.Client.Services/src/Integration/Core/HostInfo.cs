using System;

namespace Integration.Core
{
    /// <summary>
    /// The host (scheme, host and port, and any base path ending in "/") that a client service
    /// builds its request addresses on.
    /// </summary>
    public sealed class HostInfo
    {
        public HostInfo(Uri host)
        {
            Host = host ?? throw new ArgumentNullException(nameof(host));
        }

        public Uri Host { get; }
    }

    /// <summary>
    /// The current user a client service is created for.
    /// </summary>
    public sealed class UserInfo
    {
    }
}
