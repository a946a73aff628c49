namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Where a device permission stands, as the platform reports it.
    /// </summary>
    public enum DevicePermissionStatus
    {
        Allowed,
        Denied,
        Forbidden,
        Granted,
        NotAvailable,
        NotDetermined,
        NotGranted
    }
}
