namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// A device permission the voice ID screens ask for before they record.
    /// </summary>
    public enum DevicePermissionType
    {
        Microphone
    }
}
