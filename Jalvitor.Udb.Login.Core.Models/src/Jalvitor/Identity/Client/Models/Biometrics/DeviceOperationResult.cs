namespace Jalvitor.Identity.Client.Models.Biometrics
{
    /// <summary>
    /// Whether the identity server carried out a device operation, and its message when it did not.
    /// </summary>
    public class DeviceOperationResult
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
    }
}
