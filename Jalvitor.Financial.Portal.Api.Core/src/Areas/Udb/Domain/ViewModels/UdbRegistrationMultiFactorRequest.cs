/*
 * Registration step choosing how the one-time code is sent, with the challenge token, user id and
 * chosen password.
 */
using System;
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbRegistrationMultiFactorRequest
{
    public OtpDeliveryMethod AuthenticationMethod { get; set; }
    
    public Guid ChallengeToken { get; set; }
    
    public int UserId { get; set; }

    /// <summary>
    /// The chosen password, sent encrypted.
    /// </summary>
    public string Password { get; set; }
}
