namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    /// <summary>
    /// The result of checking a stored session's biometrics: DeviceState is true when the device's
    /// biometrics still match the ones the session was enrolled with.
    /// </summary>
    public sealed class BiometricValidation
    {
        public bool DeviceState { get; set; }
    }
}
