using System;
using Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels;

namespace Jalvitor.FinancialPortal.Client.Exceptions
{
    /// <summary>A code request the back end answered with the user's e-mail still to verify; it carries the challenge it sent.</summary>
    public sealed class EmailVerificationRequiredException : Exception
    {
        public EmailVerificationRequiredException(ElriliaOtpChallengeResponse value) => Value = value;

        public ElriliaOtpChallengeResponse Value { get; }
    }
}
