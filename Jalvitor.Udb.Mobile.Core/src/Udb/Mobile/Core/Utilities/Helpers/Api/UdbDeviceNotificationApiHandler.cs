using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.UserDevices;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The push registration's check of the device through the UDB device service: whether the device
    /// is enrolled (the device service's verification).
    /// </summary>
    public sealed class UdbDeviceNotificationApiHandler
    {
        private readonly IUdbDeviceNotification _udbDeviceNotification;

        public UdbDeviceNotificationApiHandler(IUdbDeviceNotification udbDeviceNotification)
        {
            _udbDeviceNotification = udbDeviceNotification;
        }

        public Task<UserDeviceVerifyResponse> VerifyDeviceIsEnrolled(UserDeviceVm userDevice)
            => _udbDeviceNotification.VerifyOlbDevice(userDevice, CancellationToken.None);
    }
}
