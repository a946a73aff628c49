/*
 * Input model carrying one DeviceId. DataAnnotations validation rejects it when DeviceId is null,
 * empty or only whitespace.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbDeleteDeviceRequest
    {
        [Required]
        public string DeviceId
        {
            get => deviceId;
            set => deviceId = value;
        }

        private string deviceId;
    }
}
