/*
 * Response that gives the challenge questions to answer and the ValidateAnswerToken to send back
 * in ValidateAnswerRequest.
 */
using Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Response
{
    public sealed class GetSecurityQuestionResponse
    {
        [Required]
        public IEnumerable<AnswerDto> ChallengeQuestions { get; set; }
        public Guid ValidateAnswerToken { get; set; } 
    }
}
