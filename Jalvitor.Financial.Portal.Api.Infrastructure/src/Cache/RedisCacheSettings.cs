/*
 * Carries Redis cache settings: an on/off flag and a connection string, each stored in a private
 * backing field through its property setter.
 */
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Options;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Cache
{
    public sealed class RedisCacheSettings
    {
        private bool _enabled;
        private string _connectionString;

        public bool Enabled { get => _enabled; [MethodImpl(MethodImplOptions.NoInlining)] set { _enabled = value; } }

        public string ConnectionString { [MethodImpl(MethodImplOptions.NoInlining)] set { _connectionString = value; } }
    }
}
