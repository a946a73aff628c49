using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Repositories;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Security.Cryptography;
using Util = Jalvitor.Financial.Portal.Api.Core.Helpers;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Only the app properties are resolved lazily; the legal key sizes are held in a readonly
    /// field, so they can be set only during construction.
    /// </summary>
    public sealed class CryptographyService : ICryptographyService
    {
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Typed as plain ILogger because the constructor receives an ILogger&lt;LoggingService&gt;
        /// rather than one for this class.
        /// </summary>
        private readonly ILogger _logger;
        IAppProperties _appProperties;
        private readonly KeySizes[] _legalKeySizes;

        /// <summary>
        /// Static, so one Random instance is shared by every CryptographyService in the process.
        /// </summary>
        private static Random random;

        /// <summary>
        /// Exposes the same array instance, so a caller can change its elements.
        /// </summary>
        public KeySizes[] LegalKeySizes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _legalKeySizes;
        }
        IAppProperties AppProperties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _appProperties ??= _serviceProvider.GetService<IAppProperties>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CryptographyService(IServiceProvider serviceProvider, ILogger<LoggingService> logger)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static CryptographyService()
        {
        }
    }
}
