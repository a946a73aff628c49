using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using DocuSign.eSign.Client;
using DocuSign.eSign.Client.Auth;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Net.Http;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Holds an OAuth token and HTTP client per instance, while the DocuSign ApiClient is static
    /// and therefore shared across all instances.
    /// </summary>
    public sealed class EmbeddedSigningService : IEmbeddedSigningService
    {
        private readonly IServiceProvider _serviceProvider;
        IAppProperties _appProperties;
        private readonly ILogger<EmbeddedSigningService> _logger;
        private DocuSign.eSign.Client.Auth.OAuth.OAuthToken _authToken;
        private IClientHttpTools _clientHttpTools;
        /// <summary>
        /// Readonly, so the HTTP client can be assigned only in the constructor.
        /// </summary>
        private readonly HttpClient _httpClient;
        private static ApiClient _apiClientInstance;

        /// <summary>
        /// The setter is private and there is no getter, so this class is the only place the shared
        /// ApiClient can be assigned.
        /// </summary>
        protected static ApiClient _apiClient { [MethodImpl(MethodImplOptions.NoInlining)] private set { } }
        /// <summary>
        /// Resolved lazily and cached, even though an IClientHttpTools is also passed to the
        /// constructor.
        /// </summary>
        IClientHttpTools ClientHttpTools
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _clientHttpTools ??= _serviceProvider.GetService<IClientHttpTools>();
        }
        IAppProperties AppProperties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _appProperties ??= _serviceProvider.GetService<IAppProperties>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmbeddedSigningService(IServiceProvider serviceProvider, ILogger<EmbeddedSigningService> logger, IClientHttpTools clientHttpTools)
        {

        }

        /// <summary>
        /// Builds a url parameter dictionary.
        /// </summary>
        /// <param name="key">The parameter key.</param>
        /// <param name="value">The parameter value.</param>
        /// <param name="queryParams">The parameter dictionary.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void BuildUrlParamsDictionary(string key, string value, ref Dictionary<string, string> queryParams)
        {
        }

    }
}
