/*
 * Opens the device's phone dialer by passing the number straight to Xamarin.Essentials.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Phone Dialer Helper
    /// </summary>
    public sealed class PhoneDialer : IPhoneDialer
    {
        public void Open(string number) => Xamarin.Essentials.PhoneDialer.Open(number);
    }
}
