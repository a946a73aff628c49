/*
 * Identity details to match against an existing user; the alias makes UserType the Domain type
 * rather than any same-named type from the imported Enums namespace.
 */
using Jalvitor.Identity.Client.Enums;
using UserType = Jalvitor.Financial.Portal.Api.Core.Domain.UserType;

namespace Jalvitor.Udb.Login.Core.Models.UserProfile.Request
{
    public sealed class ValidateUserMatchRequest
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public UserType UserType { get; set; }
    }
}
