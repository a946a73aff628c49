/*
 * Downloads an image from a URL and turns its bytes into a Xamarin.Forms image source. It returns
 * null when the response is not a success or when anything throws. Certificate handling depends on
 * the environment that the UDB manager service reports.
 */
using System;
using System.Net.Http;
using System.Net.Security;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class ImageSourceHelper: IImageSourceHelper
    {
        IXamarinFormsDevice _xamarinFormsDevice;
        IErrorService _errorService;

        private readonly IUdbManagerService _udbManagerService;

        public ImageSourceHelper(IXamarinFormsDevice xamarinFormsDevice,
                                 IErrorService errorService,
                                 IUdbManagerService udbManagerService)
        {
            _xamarinFormsDevice = xamarinFormsDevice;
            _errorService = errorService;
            _udbManagerService = udbManagerService;
        }

        public async Task<ImageSource> GetImageSourceFromUrl(string url)
        {
            try
            {
                // A new handler and client are created for each call, and the certificate callback
                // is first set to one that returns true for every certificate.
                var handler = new HttpClientHandler();
                handler.ServerCertificateCustomValidationCallback = 
                    (HttpRequestMessage message, System.Security.Cryptography.X509Certificates.X509Certificate2 cert, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors policy) => true;

                var environment = _udbManagerService.GetEnvironment();

                var canWinValidateBecauseItsNot_UAT01_230_OR_UAT02_230 = 
                    environment != UdbClientEnvironment.Dev &&
                    environment != UdbClientEnvironment.Staging;

                // Outside Dev and Staging the callback is cleared, so the handler's default
                // certificate validation applies. In Dev and Staging the callback that returns
                // true stays in place.
                if (canWinValidateBecauseItsNot_UAT01_230_OR_UAT02_230)
                {
                    handler.ServerCertificateCustomValidationCallback = null;
                }

                handler.Proxy = null;

                var httpClientForImage = new HttpClient(handler);

                var response = await httpClientForImage.GetAsync(url);

                // A non-success status gives null without reading the body.
                if (response.IsSuccessStatusCode == false)
                    return null;

                var bytes = await response.Content.ReadAsByteArrayAsync();
                return _xamarinFormsDevice.GetImageSource(bytes);
            }
            catch (Exception ex)
            {
                // Any failure, including network errors and malformed URLs, is tracked with its
                // message and turned into null, so callers must handle a null result.
                _errorService.TrackError(ex, true, ex.Message);
                return null;
            }
        }
    }
}
