/*
 * Flat fields for one registration: strings and flags, plus two nullable enrollment times.
 */
using System;

namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// Registers at the identity server a user already enrolled at UDB: the sign-in, the person
    /// and the enrollment's state.
    /// </summary>
    public class AddUserRegistrationRequest
    {
        /// <summary>
        /// UdbUserId is a string here, while AddUserCredentialsRequest holds an int.
        /// </summary>
        public string UdbUserId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// TaxIdNumber and DateOfBirth are plain strings, and no format is checked here.
        /// </summary>
        public string TaxIdNumber { get; set; }
        public string DateOfBirth { get; set; }
        public string PhoneNumber { get; set; }
        public string PrimaryCurrentAccountNumber { get; set; }
        public bool IsOnlineEnrollmentComplete { get; set; }
        public bool IsCSAccountSetup { get; set; }
        public bool IsMyOpenRequest { get; set; }
        /// <summary>
        /// Both times are nullable, so either can be left unset.
        /// </summary>
        public DateTime? EnrollmentCreatedDateTime { get; set; }
        public DateTime? EnrollmentCompletedDateTime { get; set; }
        public bool IsProtectedCustomer { get; set; }
        /// <summary>
        /// The address is flattened into six strings rather than a nested object.
        /// </summary>
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressCity { get; set; }
        public string AddressState { get; set; }
        public string AddressZipCode { get; set; }
        public string AddressCountry { get; set; }
    }
}
