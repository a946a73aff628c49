using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Calnezo.Integration.CAMobileLibraries;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using Jalvitor.Udb.Mobile.Core.Constants;


namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Holds a client set from outside and owns its disposal.
    /// </summary>
    public sealed class HttpClientService : IHttpClientService
    {

        HttpClient _client;

        public HttpClient Client
        {
            get => _client;
            set
            {
                _client = value;
            }
        }


        public HttpClientService()
        { }

        public void Init()
        {

        }

        /// <summary>
        /// Setting the field to null makes a second Dispose call do nothing.
        /// </summary>
        public void Dispose()
        {
            _client?.Dispose();
            _client = null;
        }

    }
}
