/*
 * Holds the HTTP client, the environment and the default headers used for enrollment calls, along
 * with one in-memory enrollment event. SetEnvironment records the environment and builds a new
 * client only for Sandbox. SetHeaders stores the headers. Both then call UseClient, which gives
 * the client its configured base address and copies the headers onto it. Because UseClient does
 * nothing while the client is null, headers set before SetEnvironment take effect once the Sandbox
 * client exists. The event methods only change the stored event and return completed tasks.
 */
using System;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services.Settings;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Authentication;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class EnrollLegacyManagerService : IEnrollLegacyManagerService
    {
        private EnrollClientEnvironment Environment { set; get; }
        private IDictionary<string, string> Headers { set; get; }
        private readonly HttpClientHandler httpClientHandler;
        public HttpClient Client { private set; get; }

        /// <summary>
        /// Each read builds a new ClientAuthService. The lambda reads Client only when it runs, so
        /// it sees a client that was created after the read.
        /// </summary>
        public Jalvitor.Udb.Client.Services.ClientAuthService AuthService => new Jalvitor.Udb.Client.Services.ClientAuthService(() => Client);

        public EnrollLegacyManagerService()
        {
        }

        /// <summary>
        /// Takes the base address of each environment from the settings.
        /// </summary>
        public EnrollLegacyManagerService(EnrollClientSettings settings)
        {
            // The field initializer runs first and this assignment replaces its default settings;
            // the parameterless constructor keeps those defaults.
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        }

        private readonly EnrollClientSettings _settings = new EnrollClientSettings();

        public void SetEnvironment(EnrollClientEnvironment enrollClientEnvironment, HttpClientHandler httpNativeClientHandler = null)
        {
            Environment = enrollClientEnvironment;

            // For any other environment only the value is stored, and Client and its headers are
            // left as they were, possibly null.
            if (Environment != EnrollClientEnvironment.Sandbox)
                return;

            var clientHandler = httpNativeClientHandler ?? new HttpClientHandler();
            clientHandler.ClientCertificateOptions = ClientCertificateOption.Manual;

            // These defaults apply only to a handler created here. A handler that is passed in
            // keeps its own settings, apart from the certificate option set above.
            if (httpNativeClientHandler == null)
            {
                clientHandler.SslProtocols = SslProtocols.Tls12;
                clientHandler.CheckCertificateRevocationList = false;
                clientHandler.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
            }

            Client = new HttpClient(clientHandler);

            UseClient();
        }

        public void SetEnvironment(EnrollClientEnvironment enrollClientEnvironment, DelegatingHandler delegatingHandler)
        {
            Environment = enrollClientEnvironment;

            if (Environment != EnrollClientEnvironment.Sandbox)
                return;

            Client = HttpClientFactory.Create(delegatingHandler);

            UseClient();
        }

        public void SetHeaders(IDictionary<string, string> headers)
        {
            Headers = headers;
            UseClient();
        }

        public IDictionary<string, string> GetHeaders()
        {
            return Headers;
        }

        public EnrollClientEnvironment GetEnvironment()
        {
            return Environment;
        }

        public EnrollEvent Event { get; private set; }

        public System.Threading.Tasks.Task CreateEnrollEvent()
        {
            // Replaces any earlier event rather than reusing it, so the update methods act only on
            // the latest one.
            Event = new EnrollEvent { Status = EnrollEventStatus.Started };
            return System.Threading.Tasks.Task.CompletedTask;
        }

        public System.Threading.Tasks.Task UpdateCurrentEventWithCompleteAsync()
        {
            if (Event != null)
            {
                Event.Status = EnrollEventStatus.Complete;
                Event.Message = null;
            }
            return System.Threading.Tasks.Task.CompletedTask;
        }

        public System.Threading.Tasks.Task UpdateCurrentEventWithErrorStatus(string message, bool completed)
        {
            if (Event != null)
            {
                // With completed true the status is Complete but the message is kept; for example
                // ("timeout", true) gives Complete with "timeout". With false the status is Error.
                Event.Status = completed ? EnrollEventStatus.Complete : EnrollEventStatus.Error;
                Event.Message = message;
            }
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// Points the client at the environment's configured base address and sends the headers on
        /// every request of it.
        /// </summary>
        private void UseClient()
        {
            if (Client == null) return;
            // The base address is set only while it is unset, so a client that already has one
            // keeps it. An environment missing from the settings leaves it null.
            if (Client.BaseAddress == null && _settings.EnvironmentUrls.TryGetValue(Environment, out var url)) Client.BaseAddress = new Uri(url);
            if (Headers == null) return;
            foreach (var header in Headers)
            {
                // Removing first makes each header replace a value already present instead of
                // adding to it. Keys absent from the new dictionary stay on the client.
                Client.DefaultRequestHeaders.Remove(header.Key);
                Client.DefaultRequestHeaders.TryAddWithoutValidation(header.Key, header.Value);
            }
        }
    }
}
