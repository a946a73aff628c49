using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
{
    /// <summary>
    /// Constants only: 1000 derivation iterations, a 32-byte salt and a 16-byte IV.
    /// </summary>
    public sealed class EncryptionHelper
    {
        private const int DerivationIterations = 1_000;
        private const int saltBytes = 256 / 8;
        private const int ivBytes = 128 / 8;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EncryptionHelper()
        {
        }
    }
}
