namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// A device permission a screen checks before it uses the device.
    /// </summary>
    public enum PermissionType
    {
        Camera,
        ReadExternalStorage
    }
}
