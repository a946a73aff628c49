/*
 * Request model carrying the ID of the device to delete, marked required for DataAnnotations.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class DeleteDeviceRequest
    {
        [Required]
        public string DeviceId { private get; set; }
    }
}
