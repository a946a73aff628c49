/*
 * Request model for sending a forgot-password one-time code; it adds only a PasswordToken to what
 * it inherits from MultiFactorRequest. The same-named PasswordToken also appears on
 * ValidateForgotPasswordOtpRequest and GetSecurityQuestionRequest, so one token value can be
 * carried from step to step.
 */
using Jalvitor.Udb.Login.Core.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Request
{
    public sealed class GetForgotPasswordOtpRequest : MultiFactorRequest
    {
        [Required]
        public Guid PasswordToken { get; set; }
    }
}
