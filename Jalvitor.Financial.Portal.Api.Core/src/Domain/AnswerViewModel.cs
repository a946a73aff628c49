/*
 * Holds a question's ID, text, answer, header, order and session token as plain properties.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class AnswerViewModel
    {
        private string questionId;
        private string questionText;
        private string response;
        public string QuestionId { get => questionId; set { questionId = value; } }
        public string QuestionText { get => questionText; set { questionText = value; } }
        /// <summary>
        /// Reads and writes the field named response.
        /// </summary>
        public string Answer { get => response; set { response = value; } }
        /// <summary>
        /// Question and QuestionText share the questionText field, so a write through either is
        /// seen by both.
        /// </summary>
        public string Question { get => questionText; set => questionText = value; }
        public string Header { get; set; }
        public int Order { get; set; }
        /// <summary>The security-question session the answer is checked in.</summary>
        public System.Guid UserSecurityQuestionRequestToken { get; set; }
    }
}
