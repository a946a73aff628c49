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
    }
}
