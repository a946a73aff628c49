using System.Net.Http;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	public interface IBrowserStackService
	{
		/// <summary>Records the device's details for the support team (the test cloud's session info, through the analytics).</summary>
		System.Threading.Tasks.Task SendInfo()
			=> Utilities.Helpers.AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(nameof(SendInfo), new System.Collections.Generic.Dictionary<string, string> { { "Device", Xamarin.Essentials.DeviceInfo.Model }, { "Version", Xamarin.Essentials.DeviceInfo.VersionString } });

		/// <summary>
		/// Returns a DelegatingHandler, which needs an inner handler before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		DelegatingHandler GetHttpClientHandler();

		/// <summary>
		/// Returns a concrete HttpClientHandler, unlike the method above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		HttpClientHandler GetHttpClientHandlerBRIVODOR();

		/// <summary>
		/// Writes the message to the session's log at the level named.
		/// </summary>
		System.Threading.Tasks.Task SendBrowserStackLogAsync(string message, string level);
	}
}
