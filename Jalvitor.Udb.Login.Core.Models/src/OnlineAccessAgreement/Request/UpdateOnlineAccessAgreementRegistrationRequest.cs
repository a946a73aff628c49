/*
 * Pairs a user's integer id with a registration Guid token.
 */
using System;

namespace Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Request;

public sealed class UpdateOnlineAccessAgreementRegistrationRequest
{
    public int UserId { get; set; }

    public Guid RegistrationToken { get; set; }
}
