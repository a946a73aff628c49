using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Interface IBrowserURLHelper with same name methods that IBrowserURLHelper to open a URL in a native browser.
	/// </summary>
	public interface IBrowserURLHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task OpenURL(string URL);

		/// <summary>
		/// launchMode is a Xamarin.Essentials BrowserLaunchMode; the single-argument overload
		/// leaves the mode to the implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task OpenURL(string URL, BrowserLaunchMode launchMode);

		/// <summary>
		/// Opens the address in the app's web view, with the header of the kind given and the
		/// disclosure named; the description tells where the page leads.
		/// </summary>
		void OpenUrlInWebBrowser(string url, WebviewHeaderType headerType, string disclosureName, string disclosureLink, string navigationDescription);

		/// <summary>Opens the address in the in-app browser (OpenURL, launched in the app).</summary>
		Task OpenUrlInAppBrowserAsync(string url) => OpenURL(url, BrowserLaunchMode.SystemPreferred);
		/// <summary>Opens the address in the in-app browser (the browser view controller).</summary>
		Task GoToBrowserVCAsync(string url) => OpenUrlInAppBrowserAsync(url);
		/// <summary>Opens the address in the native browser (OpenURL).</summary>
		Task OpenUrl(string url) => OpenURL(url);
	}
}
