/*
 * Holds the details for creating a new identity. Name and email are required, and the phone number
 * is optional. The remaining auto-properties carry enrollment state, credentials, a tax id, date
 * of birth, an account number and address data with no validation of their own.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{ 
    /// <summary>
    /// Details for a new identity. First name, last name and email are required; RequiredAttribute
    /// also rejects empty strings by default.
    /// </summary>
    public sealed class UdbCreateUserIdentity
    {
        [Required]
        public string FirstName
        {
            get => firstName;
            set => firstName = value;
        }

        [Required]
        public string LastName
        {
            get => lastName;
            set => lastName = value;
        }

        /// <summary>
        /// Only presence is checked: no email-format attribute is applied, so any non-empty string
        /// passes.
        /// </summary>
        [Required]
        public string Email
        {
            get => email;
            set => email = value;
        }

        /// <summary>
        /// Optional; may be null.
        /// </summary>
        public string PhoneNumber
        {
            get => phoneNumber;
            set => phoneNumber = value;
        }

        private string firstName;
        private string lastName;
        private string email;
        private string phoneNumber;

        /// <summary>
        /// This is a string here, while the credentials request uses an int UdbUserId.
        /// </summary>
        public string UdbUserId { get; set; }
        /// <summary>
        /// Each instance starts with its own enrollment object, so this is non-null unless a caller
        /// assigns null.
        /// </summary>
        public UdbUserEnrollment UdbUserEnrollment { get; set; } = new UdbUserEnrollment();
        /// <summary>
        /// Username and Password carry no [Required], so a request can pass validation with both
        /// null.
        /// </summary>
        public string Username { get; set; }
        public string Password { get; set; }
        public string TaxIdNumber { get; set; }
        /// <summary>
        /// The date is kept as a string, and no format is checked here.
        /// </summary>
        public string DateOfBirth { get; set; }
        public string HomeNumber { get; set; }
        public string PrimaryCurrentAccountNumber { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsSetupBranchCustomerService { get; set; }
        public bool IsMyOpenRequest { get; set; }
        /// <summary>
        /// Both timestamps are null until an enrollment time is set.
        /// </summary>
        public System.DateTime? EnrollmentCreatedDateTime { get; set; }
        public System.DateTime? EnrollmentCompletedDateTime { get; set; }
        public bool IsProtectedCustomer { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressCity { get; set; }
        public string AddressState { get; set; }
        public string AddressZipCode { get; set; }
        public string AddressCountry { get; set; }
    }
}
