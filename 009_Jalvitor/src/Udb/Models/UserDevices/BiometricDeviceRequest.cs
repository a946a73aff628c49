namespace Jalvitor.Udb.Models.UserDevices
{
    public sealed class BiometricDeviceRequest
    {
    }
}
