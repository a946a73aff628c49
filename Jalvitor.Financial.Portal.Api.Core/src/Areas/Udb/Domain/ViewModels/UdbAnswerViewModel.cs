/*
 * One security question's answer, with its id, text and header.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels
{
    public sealed class UdbAnswerViewModel
    {
        public string QuestionId { get; set; }
        
        public string QuestionText { get; set; }
        
        public string Answer { get; set; }
        /// <summary>
        /// Question is a second name for QuestionText, so setting either changes both.
        /// </summary>
        public string Question { get => QuestionText; set => QuestionText = value; }
        public string Header { get; set; }
    }
    
}
