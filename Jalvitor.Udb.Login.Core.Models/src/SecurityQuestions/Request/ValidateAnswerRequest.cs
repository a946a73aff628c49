/*
 * Request to check a user's answers for a given user name and brand, tied to the
 * ValidateAnswerToken that GetSecurityQuestionResponse returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request
{
    public sealed class ValidateAnswerRequest
    {
        [Required]
        public string Username { get; set; }

        [Required]
        public int BrandId { get; set; }

        /// <summary>
        /// Each AnswerDto is checked against its own attributes only when the validator recurses
        /// into the collection; null is turned down here, but an empty list is not.
        /// </summary>
        [Required]
        public IEnumerable<AnswerDto> ChallengeQuestions { get; set; }

        [Required]
        public Guid ValidateAnswerToken { get; set; }
    }
}
