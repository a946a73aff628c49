/*
 * Describes one device registered to a user, with its facing brand and notification type.
 */
using System.ComponentModel.DataAnnotations;

using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Models.Alerts.Enums;

namespace Jalvitor.Udb.Models.UserDevices
{
    public sealed partial class UserDeviceVm
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// DataAnnotations validation rejects a DeviceId that is null, empty or only whitespace.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string DeviceId { get; set; }
        public FacingBrand FacingBrandId { get; set; }
        public NotificationType NotificationType { get; set; }
    }
}
