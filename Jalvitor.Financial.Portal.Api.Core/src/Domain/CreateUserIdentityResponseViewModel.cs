/*
 * Carries a UserIdentityStatus and an EnrollmentResult as public fields, with no properties or
 * logic.
 */
using Jalvitor.Identity.Client.Models;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class CreateUserIdentityResponseViewModel
    {
        public UserIdentityStatus NewIdentityStatus;
        public EnrollmentResult EnrollmentResult;
    }
}
