/*
 * Carries a person's first and last name, SSN, date of birth and username, with no validation of
 * its own.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class PreRegisteredUserViewModel
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string SSN { get; set; }
        public System.DateTime DateOfBirth { get; set; }
        public string Username { get; set; }
    }
}
