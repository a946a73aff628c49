/*
 * Request to save security questions along with an optional security word and hint.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request
{
    public sealed class SaveSecurityQuestionsRequest
    {
        /// <summary>
        /// Validator.TryValidateObject does not step into nested objects, so the AnswerDto rules
        /// inside Question are checked only by a validator that recurses, such as ASP.NET Core
        /// model validation.
        /// </summary>
        [Required]
        public QuestionRequestDto Question { get; set; }

        public string SecurityWord { get; set; }

        public string SecurityHint { get; set; }
    }
}
