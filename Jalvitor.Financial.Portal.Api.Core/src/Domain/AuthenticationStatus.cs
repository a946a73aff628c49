/*
 * Numbers authentication outcomes from 1, so a default 0 matches no named member.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum AuthenticationStatus
    {
        Allow = 1,
        Challenge = 2,
        NotAllowed = 3,
        Locked = 4,
        Temporary = 5,
        ResetPassword = 6,
        Inactive = 7,
        Suspended = 8
    }
}
