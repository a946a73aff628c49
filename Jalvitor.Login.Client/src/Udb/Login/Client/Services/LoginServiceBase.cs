/*
 * Gives derived API clients shared GET and POST helpers that send a request through the Client of
 * the injected login manager service and then either turn the reply into a requested type or
 * return the raw HttpResponseMessage. Sending is delegated to SendRequest and conversion to
 * FromMessageTo, and every helper reads the client from the same manager field.
 */
using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Client.Interfaces;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Login.Client.Services
{
    public partial class LoginServiceBase
    {
        /// <summary>
        /// Read on every request, so each call uses whatever Client the manager exposes at that
        /// moment.
        /// </summary>
        private readonly ILoginManagerService _loginManagerService;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected LoginServiceBase(ILoginManagerService loginManagerService)
        {
            // A null manager stops construction here, before EnsureHeaders runs, so the helpers
            // never meet a null field.
            _loginManagerService = loginManagerService ?? throw new ArgumentException(nameof(loginManagerService));

            EnsureHeaders();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async Task<T> GetAsync<T>(string requestUri, CancellationToken cancellationToken)
        {
            HttpResponseMessage response = await SendRequest(_loginManagerService.Client, requestUri, cancellationToken);

            return await FromMessageTo<T>(response);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async Task<T> PostAsync<T, TData>(string requestUri, TData data, CancellationToken cancellationToken) where T : class
        {
            HttpResponseMessage response = await SendRequest(_loginManagerService.Client, requestUri, data, cancellationToken);

            // Callers can ask for the raw response through the same generic path: when T is
            // HttpResponseMessage the reply is returned as is and is not deserialized, and any
            // other T goes through FromMessageTo.
            if (typeof(T) == typeof(HttpResponseMessage)) return response as T;

            return await FromMessageTo<T>(response);
        }

        /// <summary>
        /// Returns the raw response with no conversion, for callers that inspect status or content
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async Task<HttpResponseMessage> PostAsync<T>(string requestUri, T data, CancellationToken cancellationToken)
        {
            return await SendRequest(_loginManagerService.Client, requestUri, data, cancellationToken);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async Task<HttpResponseMessage> GetAsync(string requestUri, CancellationToken cancellationToken)
        {
            return await SendRequest(_loginManagerService.Client, requestUri, cancellationToken);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EnsureHeaders()
        {
            
        }
    }
}
