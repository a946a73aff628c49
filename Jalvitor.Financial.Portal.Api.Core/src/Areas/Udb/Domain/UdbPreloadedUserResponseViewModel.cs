/*
 * Declares the answer given for a preloaded user: a PreloadUserStatus from the identity client,
 * the user's id, flags for whether credentials and OLB credentials were created, a token with a
 * long expiry value, and the identity client's registration result.
 */
using Jalvitor.Identity.Client.Enums;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbPreloadedUserResponseViewModel
    {
        public PreloadUserStatus PreLoadUserStatus
        {
            set
            {
            }
        }

        public int UserId
        {
            set
            {
            }
        }

        public bool CredentialsCreated
        {
            set
            {
            }
        }

        public bool OlbCredentialsCreated
        {
            set
            {
            }
        }

        public string Token
        {
            set
            {
            }
        }

        public long TokenExpires
        {
            set
            {
            }
        }

        /// <summary>
        /// Fully qualified because this file imports only Jalvitor.Identity.Client.Enums, not the
        /// namespace that holds UdbRegistrationResult.
        /// </summary>
        public Jalvitor.Identity.Client.Models.UdbRegistrationResult AuthInfo { get; set; }
    }
}
