/*
 * Reports the result of creating a user identity. It holds the user id, whether the identity
 * already existed, the credential and confirmation flags, a challenge token, the username that was
 * created and a registration-completion flag.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{ 
    public sealed class UdbCreateUserIdentityResponse
    {
        public int UserId
        {
            get => userId;
            set => userId = value;
        }

        public bool AlreadyExist
        {
            get => alreadyExist;
            set => alreadyExist = value;
        }

        /// <summary>
        /// The public name hasCredentials is lowercase, and its backing field is
        /// hasUserCredentials. Both refer to the same bool, which is false until it is set.
        /// </summary>
        public bool hasCredentials
        {
            get => hasUserCredentials;
            set => hasUserCredentials = value;
        }

        public bool EmailConfirmed
        {
            get => emailConfirmed;
            set => emailConfirmed = value;
        }

        public bool MobileConfirmed
        {
            get => mobileConfirmed;
            set => mobileConfirmed = value;
        }

        public Guid ChallengeToken { get; set; }

        private int userId;
        private bool alreadyExist;
        private bool hasUserCredentials;
        private bool emailConfirmed;
        private bool mobileConfirmed;

        public string UsernameCreated { get; set; }
        public bool IamCompleteRegistration { get; set; }
    }
}
