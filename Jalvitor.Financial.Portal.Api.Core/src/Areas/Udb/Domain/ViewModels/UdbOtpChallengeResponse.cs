/*
 * Result of issuing a one-time code challenge: the code, a success flag that is false unless set,
 * messages, transaction id, registration token and response code.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbOtpChallengeResponse
{
    public string Otp { get; set; }
    
    public bool Success { get; set; } = false;

    public string Message { get; set; }

    public string TransactionId { get; set; }

    public Guid RegistrationToken { get; set; }

    public Jalvitor.Financial.Portal.Api.Core.Domain.ResponseCode ResponseCode { get; set; }

    public string ResponseMessage { get; set; }
}
