/*
 * Holds the HttpClient, target environment and default headers used for calls to the Brivodor
 * manager. SetEnvironment builds a new client for the chosen environment, with its base address
 * from BrivodorManagerUrl and a 50-second timeout, using either a handler the caller supplies or a
 * default GZip handler. SetHeaders copies headers onto that client, so it must come after
 * SetEnvironment. GetHeaders and GetEnvironment return the values stored most recently.
 */
using Jalvitor.FinancialPortal.Client.Enums;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using System.Net.Security;

namespace Jalvitor.FinancialPortal.Client.Services.Implementation
{
    public sealed class BrivodorManagerService : IBrivodorManagerService
    {
        private BrivodorClientEnvironment _environment;

        private IDictionary<string, string> _headers;

        private HttpClient _client;

        /// <summary>
        /// Null until one of the SetEnvironment overloads runs, and each of those calls replaces it
        /// with a new instance.
        /// </summary>
        public HttpClient Client
        {
            get => _client;
            private set => _client = value;
        }

        /// <summary>
        /// Builds a new ClientAuthService on every access. Its delegate reads Client only when it
        /// is invoked, so it sees the client from the latest SetEnvironment call.
        /// </summary>
        public Jalvitor.Udb.Client.Services.ClientAuthService AuthService => new Jalvitor.Udb.Client.Services.ClientAuthService(() => Client);

        private BrivodorClientEnvironment environment
        {
            get => _environment;
            set => _environment = value;
        }

        private IDictionary<string, string> headers
        {
            get => _headers;
            set => _headers = value;
        }

        private readonly HttpClientHandler httpClientHandler;

        public BrivodorManagerService()
        { }

        public void SetEnvironment(BrivodorClientEnvironment brivodorClientEnvironment, HttpClientHandler httpNativeClientHandler = null)
        {
            environment = brivodorClientEnvironment;

            // When the caller gives no handler, a GZip-decompressing handler is created. Its
            // certificate callback accepts a server certificate only when no SSL policy errors are
            // reported.
            if (httpNativeClientHandler is null)
            {
                _client = new HttpClient(httpClientHandler ??
                   new HttpClientHandler
                   {
                       AutomaticDecompression = DecompressionMethods.GZip,
                       ServerCertificateCustomValidationCallback = (requestMessage, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None
                   })
                {
                    // The environment is stored before this line because BaseAddress reads
                    // _environment. The Uri constructor throws if the returned string is not an
                    // absolute URI.
                    BaseAddress = new Uri(BrivodorManagerUrl.BaseAddress(_environment)),
                    Timeout = TimeSpan.FromSeconds(50)
                };
            }
            else
            {
                this._client = new HttpClient(httpNativeClientHandler)
                {
                    BaseAddress = new Uri(BrivodorManagerUrl.BaseAddress(_environment)),
                    Timeout = TimeSpan.FromSeconds(50)
                };
            }
        }

        /// <summary>
        /// Works like the other overload, but requests start at the given DelegatingHandler. The
        /// caller must set its InnerHandler, or the first send throws.
        /// </summary>
        public void SetEnvironment(BrivodorClientEnvironment brivodorClientEnvironment, DelegatingHandler delegatingHandler)
        {
            environment = brivodorClientEnvironment;

            this._client = new HttpClient(delegatingHandler) { BaseAddress = new Uri(BrivodorManagerUrl.BaseAddress(_environment)), Timeout = TimeSpan.FromSeconds(50) };
        }


        /// <summary>
        /// Client is dereferenced here, so a SetEnvironment call must come first, and null headers
        /// throws at the foreach. Headers are added without format validation, and an exception on
        /// one header is ignored so the rest are still added. Calling this again appends values to
        /// header names already present rather than replacing them, while GetHeaders returns only
        /// the latest dictionary.
        /// </summary>
        public void SetHeaders(IDictionary<string, string> headers)
        {
            foreach (var header in headers)
            {
                try
                {
                    Client.DefaultRequestHeaders.TryAddWithoutValidation(header.Key, header.Value);
                }
                catch (Exception ex)
                {

                }
            }

            this.headers = headers;
        }
    
        public IDictionary<string, string> GetHeaders()
        {
            return _headers;
        }

        public BrivodorClientEnvironment GetEnvironment()
        {
            return _environment;
        }
    }
}
