using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Microsoft.Extensions.DependencyInjection;
using System.Net.Http;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Extensions
{
    /// <summary>
    /// Registers typed HttpClients, each with a base address for the given environment.
    /// </summary>
    public static class HttpClientExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddHttpClients(this IServiceCollection services, string environment, IAppProperties appProperties)
        {
            // appProperties.Endpoints[environment] throws KeyNotFoundException when the
            // environment or endpoint key is missing. This is found when a client is created, not
            // at registration.
            services.AddHttpClient<IValidationService, ValidationService>(client =>
            {
                client.BaseAddress = appProperties.Endpoints[environment][Constants.Endpoints.VALIDATION];
                // GetTokenData() is called three times for each client. Each
                // DefaultRequestHeaders.Add throws on a null value or an invalid header name.
                client.DefaultRequestHeaders.Add("loginType", appProperties.GetTokenData().LoginType);
                client.DefaultRequestHeaders.Add("afpkey", appProperties.GetTokenData().BrivodorKey);
                client.DefaultRequestHeaders.Add("apikey", appProperties.GetTokenData().ApiKey);
            });

            services.AddHttpClient<IESignService, ESignService>(client =>
            {
                client.BaseAddress = appProperties.Endpoints[environment][Constants.Endpoints.ESIGN];
                client.DefaultRequestHeaders.Add("loginType", appProperties.GetTokenData().LoginType);
                client.DefaultRequestHeaders.Add("afpkey", appProperties.GetTokenData().BrivodorKey);
                client.DefaultRequestHeaders.Add("apikey", appProperties.GetTokenData().ApiKey);
            });

            services.AddHttpClient<IMetricsService, MetricsService>(client =>
            {
                client.BaseAddress = appProperties.Endpoints[environment][Constants.Endpoints.METRICS];
                client.DefaultRequestHeaders.Add("loginType", appProperties.GetTokenData().LoginType);
                client.DefaultRequestHeaders.Add("afpkey", appProperties.GetTokenData().BrivodorKey);
                client.DefaultRequestHeaders.Add("apikey", appProperties.GetTokenData().ApiKey);
            });

            services.AddHttpClient<IUdbService, UdbService>(client =>
            {
                client.BaseAddress = appProperties.Endpoints[environment][Constants.Endpoints.UDB];
                client.DefaultRequestHeaders.Add("loginType", appProperties.GetTokenData().LoginType);
                client.DefaultRequestHeaders.Add("afpkey", appProperties.GetTokenData().BrivodorKey);
                client.DefaultRequestHeaders.Add("apikey", appProperties.GetTokenData().ApiKey);
            });

            // The audio client gets no token headers.
            services.AddHttpClient<IAudioService, AudioService>(client =>
            {
                client.BaseAddress = appProperties.Endpoints[environment][Constants.Endpoints.AUDIO];
            });

            // Turns off the handler's cookie container, so cookie headers must be added to each
            // request by hand and are never stored between calls.
            services.AddHttpClient<IMicroBiltService, MicroBiltService>(client =>
            {
                client.BaseAddress = appProperties.Endpoints[environment][Constants.Endpoints.MICROBILT];
            }).ConfigurePrimaryHttpMessageHandler(() =>
            {
                return new HttpClientHandler
                {
                    UseCookies = false
                };
            });

            services.AddHttpClient<ITokenizationService, TokenizationService>(client =>
            {
                client.BaseAddress = appProperties.Endpoints[environment][Constants.Endpoints.TOKENIZATION];
                client.DefaultRequestHeaders.Add("loginType", appProperties.GetTokenData().LoginType);
                client.DefaultRequestHeaders.Add("afpkey", appProperties.GetTokenData().BrivodorKey);
                client.DefaultRequestHeaders.Add("apikey", appProperties.GetTokenData().ApiKey);
            });

            services.AddHttpClient<IHistoricService, HistoricService>(client =>
            {
                client.BaseAddress = appProperties.Endpoints[environment][Constants.Endpoints.HISTORIC];
                client.DefaultRequestHeaders.Add("loginType", appProperties.GetTokenData().LoginType);
                client.DefaultRequestHeaders.Add("afpkey", appProperties.GetTokenData().BrivodorKey);
                client.DefaultRequestHeaders.Add("apikey", appProperties.GetTokenData().ApiKey);

            });

            // The account client gets no token headers.
            services.AddHttpClient<IAccountService, AccountService>(client =>
            {
                client.BaseAddress = appProperties.Endpoints[environment][Constants.Endpoints.ACCOUNT];
            });

            // The typed client of the header and request tools; its callers give whole addresses.
            services.AddHttpClient<IClientHttpTools, Http.ClientHttpTools>();
        }
    }
}
