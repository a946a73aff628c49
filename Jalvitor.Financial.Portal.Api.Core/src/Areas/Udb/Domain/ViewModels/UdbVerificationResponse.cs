/*
 * Verification result with two success flags, a message, a transaction id and a security question
 * request token.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbVerificationResponse
{
    public bool Ok { get; set; }

    public bool Success { get; set; }

    public string Message { get; set; }

    public string TransactionId { get; set; }

    public Guid UserSecurityQuestionRequestToken { get; set; }
}
