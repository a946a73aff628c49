namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The biometric settings' sub-menus, by the way of signing in each registers.
    /// </summary>
    public enum SubmenuName
    {
        EnrollFaceID,
        EnrollTouchID,
        EnrollFingerPrint
    }
}
