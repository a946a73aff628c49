/*
 * Answers plus a Guid token for a question check; it has the shape of QuestionRequestDto but also
 * marks Token as required.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request
{
    public sealed class ValidateQuestionRequestDto
    {
        [Required]
        public IEnumerable<AnswerDto> ChallengeQuestions { get; set; }

        [Required]
        public Guid Token { get; set; }
    }
}
