/*
 * Names a biometric device to delete. Required rejects a null, empty or whitespace DeviceId.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Identity.Client.Models.Biometrics
{
    public class DeleteBiometricDeviceRequest
    {
        [Required]
        public string DeviceId { get; set; }
    }
}
