/*
 * Holds brand, login, personal and contact details, a password and a user type, each in a private
 * field behind a plain property. Unlike EnrollmentViewModel, it carries no validation attributes,
 * so any values, including nulls, pass through as given.
 */
using Jalvitor.Identity.Client.Enums;
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Request payload ot create a new user
    /// </summary>
    public sealed class CreateUserIdentityViewModel
    {
        private int brandId;
        private string userName;
        private string firstName;
        private string lastName;
        private string email;
        private string ssn;
        /// <summary>
        /// Left unset, Birthdate is DateTime.MinValue and BrandId is 0, since both are value types.
        /// </summary>
        private DateTime birthdate;
        private string phoneNumber;
        private string password;
        /// <summary>
        /// An unset UserType holds the enum's zero value.
        /// </summary>
        private UserType userType;
        public int BrandId { get => brandId; set { brandId = value; } }
        public string UserName { get => userName; set { userName = value; } }
        public string FirstName { get => firstName; set { firstName = value; } }
        public string LastName { get => lastName; set { lastName = value; } }
        public string Email { get => email; set { email = value; } }
        public string SSN { get => ssn; set { ssn = value; } }
        public DateTime Birthdate { get => birthdate; set { birthdate = value; } }
        public string PhoneNumber { get => phoneNumber; set { phoneNumber = value; } }
        public string Password { get => password; set { password = value; } }
        public UserType UserType { get => userType; set { userType = value; } }
    }
}
