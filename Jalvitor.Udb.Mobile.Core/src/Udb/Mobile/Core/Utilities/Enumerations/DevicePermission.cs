namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// A device permission the app asks the user for.
    /// </summary>
    public enum DevicePermission
    {
        Phone
    }
}
