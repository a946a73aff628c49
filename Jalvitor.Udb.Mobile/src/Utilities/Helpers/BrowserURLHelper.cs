/*
 * Opens web addresses in the platform browser through Xamarin.Essentials. Every public overload
 * funnels into OpenBrowser(string, BrowserLaunchMode), which uses SystemPreferred as the mode when
 * the caller gives none.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public sealed class BrowserURLHelper : IBrowserURLHelper
    {
        public Task OpenURL(string URL) => OpenBrowser(URL);

        public Task OpenURL(string URL, BrowserLaunchMode launchMode) => OpenBrowser(URL, launchMode);

        /// <summary>
        /// The app's web view is the system's in-app browser: the address opens there.
        /// </summary>
        public void OpenUrlInWebBrowser(string url, WebviewHeaderType headerType, string disclosureName, string disclosureLink, string navigationDescription)
            => _ = OpenBrowser(url, BrowserLaunchMode.SystemPreferred);

        public async Task OpenBrowser(string URL)
        {
            await OpenBrowser(URL, BrowserLaunchMode.SystemPreferred);
        }

        public async Task OpenBrowser(string URL, BrowserLaunchMode launchMode)
        {
            try
            {
                // The Uri constructor throws on a null or malformed address. That exception, like
                // any thrown by OpenAsync, lands in the catch below and is discarded, so the
                // returned task completes without an error.
                Uri uri = new Uri(URL);
                await Browser.OpenAsync(uri, launchMode);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
