namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The biometric kind a device offers.
    /// </summary>
    public enum BiometricTypeEnum
    {
        None,
        TouchId,
        FaceId
    }
}
