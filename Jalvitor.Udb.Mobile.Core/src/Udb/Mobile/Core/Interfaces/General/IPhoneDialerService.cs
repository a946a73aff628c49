namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPhoneDialerService
    {
        /// <summary>
        /// Opens the device's dialer with the number (nothing when the device can't call).
        /// </summary>
        System.Threading.Tasks.Task OpenPhoneDialerAsync(string phoneNumber);
        System.Threading.Tasks.Task PhoneDialer(string phoneNumber) => OpenPhoneDialerAsync(phoneNumber);
        System.Threading.Tasks.Task OpenAsync(string phoneNumber) => OpenPhoneDialerAsync(phoneNumber);
        System.Threading.Tasks.Task SendPhoneCall(string phoneNumber) => OpenPhoneDialerAsync(phoneNumber);
    }
}
