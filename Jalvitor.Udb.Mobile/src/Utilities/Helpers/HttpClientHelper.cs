using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The shared HTTP clients of the app's own web calls, made at start (App.InitializePreferences)
    /// with the values stored then.
    /// </summary>
    public static class HttpClientHelper
    {
        public const string AgreementCustomerIdHeader = "AgreementCustomerId";
        public const string UserNameHeader = "UserName";

        public static HttpClient HttpClient { get; private set; }

        public static HttpClient HttpClientSelfie { get; private set; }

        /// <summary>
        /// A null handler takes the default one and a null address the back end's (APIClient.BaseURL).
        /// The token is sent as a bearer token and the agreement's customer id as a header, each
        /// only when there is one.
        /// </summary>
        public static HttpClient CreateHttpClient(HttpMessageHandler handler, string baseAddress, string accessToken, string agreementCustomerId)
        {
            var client = handler == null ? new HttpClient() : new HttpClient(handler);
            client.BaseAddress = new Uri(baseAddress ?? APIClient.BaseURL);
            if (!string.IsNullOrEmpty(accessToken))
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            if (!string.IsNullOrEmpty(agreementCustomerId))
                client.DefaultRequestHeaders.Add(AgreementCustomerIdHeader, agreementCustomerId);
            return HttpClient = client;
        }

        /// <summary>
        /// The client of the selfie (identity photo) calls, naming the user it is for.
        /// </summary>
        public static HttpClient CreateHttpClientSelfie(string userName)
        {
            var client = new HttpClient { BaseAddress = new Uri(APIClient.BaseURL) };
            if (!string.IsNullOrEmpty(userName))
                client.DefaultRequestHeaders.Add(UserNameHeader, userName);
            return HttpClientSelfie = client;
        }
    }
}
