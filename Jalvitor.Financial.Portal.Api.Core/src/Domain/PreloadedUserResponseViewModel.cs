/*
 * Returns a preload result: the identity client's status value, the user id, whether credentials
 * were created, and a token with its expiry.
 */
using Jalvitor.Identity.Client.Enums;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class PreloadedUserResponseViewModel
    {
        public PreloadUserStatus PreLoadUserStatus { get; set; }
        public int UserId { get; set; }
        public bool CredentialsCreated { get; set; }
        public string Token { get; set; }
        public long TokenExpires { get; set; }
    }
}
