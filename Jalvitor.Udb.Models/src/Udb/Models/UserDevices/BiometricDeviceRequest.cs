namespace Jalvitor.Udb.Models.UserDevices
{
    public sealed class BiometricDeviceRequest
    {
        /// <summary>The device paired for the biometric sign-in.</summary>
        public string DeviceId { get; set; }
    }
}
