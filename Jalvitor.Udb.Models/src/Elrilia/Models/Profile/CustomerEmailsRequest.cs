using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Jalvitor.Elrilia.Models.Attributes;
using Jalvitor.Udb.Models.Attributes;

namespace Jalvitor.Elrilia.Models.Profile
{
    /// <summary>
    /// Both addresses are limited to 68 characters and host-checked by ValidateHost.
    /// </summary>
    public sealed class CustomerEmailsRequest
    {
        [DisplayName("Primary Email")]
        [EmailAddress]
        [StringLength(68)]
        [ValidateHost]
        public string PrimaryEmail { get; set; }

        /// <summary>
        /// Unlike PrimaryEmail, there is no EmailAddress format check here.
        /// </summary>
        [DisplayName("Alternate Email")]
        [StringLength(68)]
        [ValidateHost]
        public string AlternateEmail { get; set; }

        public int SelectedBusinessId { get; set; }

        /// <summary>
        /// One e-mail to change, of the type EmailTypeCode names (the personal-information screens).
        /// </summary>
        [EmailAddress]
        [StringLength(68)]
        public string EmailAddress { get; set; }

        public string EmailTypeCode { get; set; }

        /// <summary>
        /// The customer the change is for, and the kind of change (the alternate e-mail screen's).
        /// </summary>
        public CustomerBase CustomerBase { get; set; }

        public string CustomerEmailRequestType { get; set; }
    }
}
