using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The number of accounts a list of large rows shows, kept for the list's sizing, and the kind
    /// of device it is shown on.
    /// </summary>
    public static class AccountsNumberPersistence
    {
        public static int Count { get; set; }

        public static DeviceIdiom Device
            => Xamarin.Essentials.DeviceInfo.Idiom == Xamarin.Essentials.DeviceIdiom.Tablet ? DeviceIdiom.Tablet : DeviceIdiom.Phone;
    }
}
