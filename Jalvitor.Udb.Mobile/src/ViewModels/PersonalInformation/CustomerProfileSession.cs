using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Client.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Newtonsoft.Json;

// The customer profile screens' session (DependentsViewModel's frame): the details they start from,
// the connection check, the customer service proxy's address and client, and the texts they show.
namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    /// <summary>
    /// The signed-in customer's details as the profile screens start from them: those the personal
    /// information screen last loaded.
    /// </summary>
    public sealed class Session
    {
        public static Session Instance { get; } = new Session();

        public CustomerDetailsResponse ClientDetailsResponse => AppContainer.Instance.Resolve<IPersonalInfoApiHandler>().CustomerDetails;

        /// <summary>
        /// The phone list the alternate phone screen last built.
        /// </summary>
        public CustomerPhoneNumbersRequest UpdatePhoneRequest { get; set; }

        /// <summary>
        /// The signed-in user as the profile service last read it (the date of birth screen's).
        /// </summary>
        public Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser UserDetailsResponse
            => Task.Run(() => AppContainer.Instance.Resolve<IPersonalInfoApiHandler>().GetPersonalInformation()).Result;
    }

    /// <summary>
    /// Whether the device is online.
    /// </summary>
    public sealed class ConnectionProfile
    {
        public static ConnectionProfile Current { get; } = new ConnectionProfile();

        public bool IsActive => AppContainer.Instance.Resolve<IDialogService>().GetInternetConectionStatus().Result;
    }

    /// <summary>
    /// The addresses the profile screens call: the customer service proxy on the back end's address,
    /// and the key of the signed-in session's client.
    /// </summary>
    public static class Config
    {
        public static string CustomerServiceProxyBaseUrl => UdbEnvironment.AuthEnv.TrimEnd('/') + "/CustomerServiceProxy";

        public const string AuthorizedClient = nameof(AuthorizedClient);

        // The bank's UDB profile service on the back end's address (the date of birth screen's).
        public static string BaseUrl => UdbEnvironment.AuthEnv.TrimEnd('/');
        public const string UdbBaseUrl = "udb";
        public static string ProfileUrl => $"{BaseUrl}/{UdbBaseUrl}/profile";
        public const string DateOfBirth = "dateOfBirth";
    }

    /// <summary>
    /// The clients the profile screens keep, each under its key (a host).
    /// </summary>
    public sealed class DIContainerService
    {
        private readonly System.Collections.Concurrent.ConcurrentDictionary<string, object> _objects = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();

        public static DIContainerService Current { get; } = new DIContainerService();

        public T GetObject<T>(string key) where T : class => _objects.TryGetValue(key, out var value) ? value as T : null;

        public void RegisterObjectIfMissing<T>(T value, string key) => _objects.TryAdd(key, value);
    }

    public static class HttpClientApplication
    {
        /// <summary>
        /// A client of the address that sends the authorized client's credentials, else the
        /// signed-in session's.
        /// </summary>
        public static HttpClient CreateApi(HttpClient authorizedClient, Uri baseAddress)
        {
            var client = new UdbClient { BaseAddress = baseAddress };
            if (authorizedClient?.DefaultRequestHeaders.Authorization != null)
                client.DefaultRequestHeaders.Authorization = authorizedClient.DefaultRequestHeaders.Authorization;
            return client;
        }
    }

    /// <summary>
    /// The customer service proxy's customer profile calls: each posts its change as JSON under the
    /// client's address.
    /// </summary>
    public sealed class CustomersController
    {
        private readonly HttpClient _httpClient;

        public CustomersController(HttpClient httpClient) => _httpClient = httpClient;

        public Task<HttpResponseMessage> UpdateCustomerDependents(CustomerDependentInformation request) => PostAsync("Dependents", request);

        /// <summary>
        /// The customer's whole phone list (its PhoneNumbers): a phone left out is deleted.
        /// </summary>
        public Task<HttpResponseMessage> UpdateCustomerPhonenumbers(CustomerPhoneNumbersRequest request) => PostAsync("PhoneNumbers", request);

        private Task<HttpResponseMessage> PostAsync(string route, object request)
            => _httpClient.PostAsync(new Uri(_httpClient.BaseAddress + "/" + route), new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
    }

    /// <summary>
    /// A form post with no fields (the date of birth screen's, whose date is in the address).
    /// </summary>
    public sealed class UrlEncodedFormDataContent : FormUrlEncodedContent
    {
        public UrlEncodedFormDataContent() : base(Array.Empty<System.Collections.Generic.KeyValuePair<string, string>>())
        {
        }
    }

    /// <summary>
    /// The customer's number of dependents.
    /// </summary>
    public sealed class CustomerDependentInformation
    {
        public byte DependentsCount { get; set; }
    }

    /// <summary>
    /// The texts the profile screens show, from the app's text store.
    /// </summary>
    public static class UIConstants
    {
        public static string MessageHeader => Text(nameof(MessageHeader));
        public static string MsgDataSubmitted => Text(nameof(MsgDataSubmitted));
        public static string MessageOkayButton => Text(nameof(MessageOkayButton));
        public static string MessageDobUpdateSuccessful => Text(nameof(MessageDobUpdateSuccessful));
        public static string MessageDateIsRequired => Text(nameof(MessageDateIsRequired));
        // The mailing address screen's alert buttons and loading text.
        public static string RetryButtonText => Text(nameof(RetryButtonText));
        public static string GoBackText => Text(nameof(GoBackText));
        public static string PleaseWaitText => Text(nameof(PleaseWaitText));

        // The preference that keeps the date picked on the date of birth screen.
        public const string SelectedDOB = nameof(SelectedDOB);

        // The customer service proxy's phone type codes (compared lower-cased).
        public const string Primary = "primary";
        public const string Work = "work";
        public const string Mobile = "mobile";

        private static string Text(string key) => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[key];
    }
}
