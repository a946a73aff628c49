/*
 * Request to update security questions; it has the same shape as SaveSecurityQuestionsRequest but
 * is a separate type.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request
{
    public sealed class UpdateSecurityQuestionsRequest
    {
        [Required]
        public QuestionRequestDto Question { get; set; }

        public string SecurityWord { get; set; }

        public string SecurityHint { get; set; }
    }
}
