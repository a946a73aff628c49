/*
 * One security-question entry, made of the question's id, its text and the user's answer; null or
 * empty values in any of the three fail validation.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request
{
    public sealed class AnswerDto
    {
        [Required]
        public string QuestionId { get; set; }

        [Required]
        public string QuestionText { get; set; }

        [Required]
        public string Answer { get; set; }
    }
}
