/*
 * One answer to an identity question, tying the question to the chosen choice; data annotation
 * validation requires every field.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbQuestionData
    {
        [Required]
        public string QuestionNumber { get; set; }
        [Required]
        public string AnswerNumber { get; set; }
        [Required]
        public string AnswerChoiceId { get; set; }
        [Required]
        public string QuestionId { get; set; }
    }
}
