/*
 * Base for enrollment services that post JSON bodies or empty requests to the banking API and
 * track each call on an enrollment event held by the injected manager. The first two protected
 * PostAsync overloads create the event when none exists. Every protected overload then sends
 * through a private PostAsync that points the encryption config at the banking API URL.
 * EnsureSuccessAsync marks the event complete or failed from the response status, and only after
 * that does ProcessResponse deserialize the body.
 */
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Integration;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using Jalvitor.Udb.Client.Models;
using Jalvitor.Udb.Client.Services.Internal;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Base
{
    public partial class EnrollLegacyServiceBase 
    {
        /// <summary>
        /// Manager that owns the current enrollment event; it creates the event and records the
        /// outcome of each response on it.
        /// </summary>
        private readonly IEnrollLegacyManagerService _enrollLegacyManagerService;

        [SuppressMessage("ReSharper", "UseStringInterpolation")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected EnrollLegacyServiceBase(IEnrollLegacyManagerService enrollLegacyManagerService)
        {
            _enrollLegacyManagerService = enrollLegacyManagerService;
        }
                
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EnsureHeaders()
        {
        }        
        /// <summary>
        /// Maps the status to an event outcome. A 400 marks the event as errored and throws
        /// UdbPreventFurtherProcessingException, so EnsureSuccessStatusCode is never reached for
        /// it. Any 2xx marks the event complete and returns normally. Any other failure, e.g. 500,
        /// marks the event as errored, and then EnsureSuccessStatusCode throws
        /// HttpRequestException. The event is updated before any exception leaves.
        /// </summary>
        [SuppressMessage("ReSharper", "RedundantIfElseBlock")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task EnsureSuccessAsync(HttpResponseMessage response)
        {
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                await _enrollLegacyManagerService.UpdateCurrentEventWithErrorStatus($"Error occurred: {response.StatusCode}",
                    false);

                throw new UdbPreventFurtherProcessingException(
                    $"Your request could not be processed at this time: {response.StatusCode}");
            }
            if (response.IsSuccessStatusCode)
            {
                await _enrollLegacyManagerService.UpdateCurrentEventWithCompleteAsync();
            }
            else
            {
                await _enrollLegacyManagerService.UpdateCurrentEventWithErrorStatus($"Error occurred: {response.StatusCode}",
                    false);
            }
                
            response.EnsureSuccessStatusCode();
        }
        /// <summary>
        /// OverrideAndEnrollResponse arrives wrapped in a UdbResponse envelope, and only its Data
        /// is returned; every other type is read from the body itself by DataProcessor. The type
        /// test is an exact match, so a subclass of OverrideAndEnrollResponse takes the unwrapped
        /// path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<T> ProcessResponse<T>(HttpResponseMessage response) where T : class
        {
            if (typeof (T) == typeof (OverrideAndEnrollResponse))
            {
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var result = JsonConvert.DeserializeObject<UdbResponse<T>>(content);
                return result.Data;
            }
            else
            {
                return await DataProcessor<T>(response);
            }
        }

        /// <summary>
        /// Reads the whole body as text and deserializes it with Newtonsoft.Json straight into T.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<T> DataProcessor<T>(HttpResponseMessage response) where T : class
        {
            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<T>(content);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SuppressMessage("ReSharper", "RedundantThisQualifier")]
        protected async Task<T> PostAsync<T, TData>(string requestUri, TData data, CancellationToken cancellationToken)
            where T : class
        {
            
            //Check that event has been created
            if (_enrollLegacyManagerService != null && _enrollLegacyManagerService.Event == null)
            {
                await _enrollLegacyManagerService.CreateEnrollEvent();                    
            }
      
            // Resolves to the private generic overload with its type inferred from TData, which
            // sends data as JSON.
            var response = await PostAsync(requestUri, data, cancellationToken);
            
            // The status is checked before the body is deserialized, so a failed status is marked
            // on the event whatever its body holds.
            await EnsureSuccessAsync(response);

            var enrollLegacyResponse = await ProcessResponse<T>(response);
            
            return enrollLegacyResponse;    
        }
        /// <summary>
        /// Same flow as the data overload, but the request carries no body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SuppressMessage("ReSharper", "RedundantThisQualifier")]
        protected async Task<T> PostAsync<T>(string requestUri, CancellationToken cancellationToken)
            where T : class
        {
            //Check that event has been created
            if (_enrollLegacyManagerService != null && _enrollLegacyManagerService.Event == null)
            {
                await _enrollLegacyManagerService.CreateEnrollEvent();
            }

            // Resolves to the private non-generic overload, which posts null content.
            var response = await PostAsync(requestUri, cancellationToken);

            await EnsureSuccessAsync(response);

            var enrollLegacyResponse = await ProcessResponse<T>(response);

            return enrollLegacyResponse;
        }

        /// <summary>
        /// Sets the encryption target API on the current security context before every request,
        /// then sends a POST with no content. The await sits inside the using block, so the client
        /// is disposed only after the response has arrived.
        /// </summary>
        [SuppressMessage("ReSharper", "RedundantThisQualifier")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<HttpResponseMessage> PostAsync(string url, CancellationToken cancellationToken)
        {
            UdbClientSecurityContext.Current.EncryptionConfig.TargetApi = UdbClientSecurityContext.Current.AppConfiguration.UdbBankingApiUrl;

            using (var client = NewClient())
            {
                // A token cancelled before the send throws here, and no request goes out.
                cancellationToken.ThrowIfCancellationRequested();
                return await client.PostAsync(url, null, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Same as the overload above, except that value is serialized as the JSON request body.
        /// </summary>
        [SuppressMessage("ReSharper", "RedundantThisQualifier")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<HttpResponseMessage> PostAsync<T>(string url, T value, CancellationToken cancellationToken)
        {
            UdbClientSecurityContext.Current.EncryptionConfig.TargetApi = UdbClientSecurityContext.Current.AppConfiguration.UdbBankingApiUrl;

            using (var client = NewClient())
            {
                cancellationToken.ThrowIfCancellationRequested();
                return await client.PostAsJsonAsync(url, value, cancellationToken).ConfigureAwait(false);
            }
        }


        /// <summary>
        /// Posts data as JSON, records the outcome and deserializes the body, but unlike the other
        /// two protected overloads it does not create the event first.
        /// </summary>
        [SuppressMessage("ReSharper", "RedundantThisQualifier")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async Task<T> PostAsync<T, TData>(string requestUri, string responseUri, TData data, CancellationToken cancellationToken)
          where T : class
        {
            var response = await PostAsync(requestUri, data, cancellationToken);
            await EnsureSuccessAsync(response);
            var responseObject = await ProcessResponse<T>(response);
            return responseObject;        
        }
    }
}
