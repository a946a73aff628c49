using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
{
    public sealed partial class BrandHelper : IBrandHelper
    {
        /// <summary>
        /// Read while the constructor runs to fill the brand id arrays.
        /// </summary>
        private readonly IAppProperties _appProperties;
        private int[] _jalvitorBrands;
        private int[] _nationwideBrands;
        private int[] _brandWhiteList;
        private int[] _elvatroBrands;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandHelper(IAppProperties appProperties)
        {
            _appProperties = appProperties;
            // Runs in the constructor, so the brand arrays are set once for the object's lifetime.
            GetBrandIds();
        }

        /// <summary>
        /// The array is returned as is, so callers can change its contents.
        /// </summary>
        public int[] JalvitorBrands
        {
            get => _jalvitorBrands;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _jalvitorBrands = value;
        }

        public int[] NationwideBrands
        {
            get => _nationwideBrands;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _nationwideBrands = value;
        }

        public int[] ElvatroBrands
        {
            get => _elvatroBrands;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _elvatroBrands = value;
        }

        public int[] BrandWhiteList
        {
            get => _brandWhiteList;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _brandWhiteList = value;
        }
    }
}
