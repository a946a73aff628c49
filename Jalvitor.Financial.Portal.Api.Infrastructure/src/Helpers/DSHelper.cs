using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
{
    /// <summary>
    /// No behavior, only a constructor.
    /// </summary>
    internal sealed class DSHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DSHelper()
        {
        }
    }
}
