namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    /// <summary>
    /// Checks the device for tampering at start and closes the app on a corrupted one.
    /// </summary>
    public interface IDeviceCorruptedService
    {
        void CloseApplication();
    }
}
