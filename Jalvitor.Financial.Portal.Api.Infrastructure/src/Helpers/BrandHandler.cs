using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
{
    /// <summary>
    /// No behavior, only a constructor.
    /// </summary>
    public sealed class BrandHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandHandler()
        {
        }
    }
}
