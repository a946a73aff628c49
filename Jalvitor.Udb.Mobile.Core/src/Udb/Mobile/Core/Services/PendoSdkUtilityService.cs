namespace Jalvitor.Udb.Mobile.Core.Services
{
    /// <summary>
    /// The screens' static way to the Pendo analytics events: each event goes to the registered
    /// Pendo service (PendoSdkService), as the screens that hold the service send theirs.
    /// </summary>
    public static class PendoSdkUtilityService
    {
        public static void TrackEvent(string name) => new PendoSdkService().TrackEvent(name);
    }
}
