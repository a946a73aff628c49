/*
 * Starts at 1, so a default 0 matches neither member.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum RegistrationStatus
    {
        Registered = 1,
        NotRegistered = 2
    }
}
