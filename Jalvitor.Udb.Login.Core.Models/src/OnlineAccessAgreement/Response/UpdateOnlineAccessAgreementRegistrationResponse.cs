/*
 * Holds just the ChallengeToken Guid, Guid.Empty unless set.
 */
using System;

namespace Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Response;

public sealed class UpdateOnlineAccessAgreementRegistrationResponse
{
    public Guid ChallengeToken { get; set; }
}
