namespace Jalvitor.Udb.Mobile.DependencyServices
{
    /// <summary>
    /// The platform's own device settings the app opens (DeviceInformationService).
    /// </summary>
    public interface Essentials
    {
        void GoToDeveloperOptions();
    }
}
