using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    /// <summary>
    /// Sets the orientations the platform lets the app's screens take.
    /// </summary>
    public interface IDeviceOrientationService
    {
        void SetSupportedOrientation(DeviceOrientationEnum deviceOrientationEnum);
    }
}
