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
				// Spaces and parentheses are removed from the number, as characters that are not valid
				// in a URL make FromString return null.
				var dialable = number.Replace(" ", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty);
				UIApplication.SharedApplication.OpenUrl(NSUrl.FromString($"tel://{dialable}"));
			});
		}
	}
}
