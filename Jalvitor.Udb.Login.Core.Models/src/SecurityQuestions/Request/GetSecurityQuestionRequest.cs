/*
 * Request for fetching security questions, keyed by two Guid tokens whose names match tokens
 * issued in the forgot-password steps.
 */
using System;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request
{
    public sealed class GetSecurityQuestionRequest
    {
        public Guid PasswordToken { get; set; }
        public Guid UserSecurityQuestionRequestToken { get; set; }
    }
}
