namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The orientations a screen may take; no caller names a member yet.
    /// </summary>
    public enum DeviceOrientationEnum
    {
    }
}
