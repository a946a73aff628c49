/*
 * Bundles the outcome of an authentication attempt: an AuthenticationStatus, the UdbUser, a
 * challenge token and the UdbDevice assessment. UserInfo and DeviceInfo read as null until they
 * are assigned, so a reply may carry a status without either object.
 */
using System;
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbAuthenticateResponse
    {
        public AuthenticationStatus Status
        {
            get => status;
            set => status = value;
        }

        public UdbUser UserInfo
        {
            get => userInfo;
            set => userInfo = value;
        }

        public Guid ChallengeToken { get; set; }

        public UdbDevice DeviceInfo
        {
            get => deviceInfo;
            set => deviceInfo = value;
        }

        private AuthenticationStatus status;
        private UdbUser userInfo;
        private UdbDevice deviceInfo;
    }
}
