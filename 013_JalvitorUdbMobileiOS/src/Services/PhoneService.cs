using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Foundation;
using UIKit;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
	public sealed class PhoneService : IPhoneService
	{
		public Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IPhoneDialer PhoneDialer { get; } = new Jalvitor.Udb.Mobile.Utilities.Helpers.PhoneDialer();

		public void CallNumber(string number)
		{
			AppDelegate.appDelegateInstance.BeginInvokeOnMainThread(() =>
			{
				// The number is inserted as given, so characters that are not valid in a URL make
				// FromString return null.
				UIApplication.SharedApplication.OpenUrl(NSUrl.FromString($"tel://{number}"));
			});
		}
	}
}
