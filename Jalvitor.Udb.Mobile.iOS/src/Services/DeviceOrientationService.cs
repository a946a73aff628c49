using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed class DeviceOrientationService : IDeviceOrientationService
    {
    public void SetSupportedOrientation(DeviceOrientationEnum deviceOrientationEnum)
{
#if DEBUG
            System.Diagnostics.Debug.WriteLine(
                $"DETECTED DEBUG MODE, SO DEVICE ORIENTATION SERVICE IS DISABLED. Supported orientation is now: {deviceOrientationEnum.ToString()}");
            return;
#endif
            ((AppDelegate)UIApplication.SharedApplication.Delegate).Orientations = deviceOrientationEnum;
        }
    }
}
