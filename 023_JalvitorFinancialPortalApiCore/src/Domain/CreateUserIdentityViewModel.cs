using Jalvitor.Identity.Client.Enums;
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Request payload ot create a new user
    /// </summary>
    public sealed class CreateUserIdentityViewModel
    {
        /// <summary>
        /// Int brand id; an unassigned value stays zero.
        /// </summary>
        private int brandId;
        private string userName;
        private string firstName;
        private string lastName;
        private string email;
        private string ssn;
        /// <summary>
        /// DateTime is a value type, so an unset birthdate is DateTime.MinValue rather than null.
        /// </summary>
        private DateTime birthdate;
        private string phoneNumber;
        private string password;
        private UserType userType;
        public int BrandId { set { brandId = value; } }
        public string UserName { set { userName = value; } }
        public string FirstName { set { firstName = value; } }
        public string LastName { set { lastName = value; } }
        public string Email { set { email = value; } }
        public string SSN { set { ssn = value; } }
        public DateTime Birthdate { set { birthdate = value; } }
        public string PhoneNumber { set { phoneNumber = value; } }
        public string Password { set { password = value; } }
        /// <summary>
        /// Without assignment UserType takes its enum default, and nothing here checks it.
        /// </summary>
        public UserType UserType { set { userType = value; } }
    }
}
