/*
 * Set of answered questions plus a Guid token, used as the nested Question of the save and update
 * requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request
{
    public sealed class QuestionRequestDto
    {
        /// <summary>
        /// Required here turns down only null; an empty sequence still passes.
        /// </summary>
        [Required]
        public IEnumerable<AnswerDto> ChallengeQuestions { get; set; }
        public Guid Token { get; set; }
    }
}
