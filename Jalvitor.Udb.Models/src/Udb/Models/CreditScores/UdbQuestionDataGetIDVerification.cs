/*
 * One identity question as received, with its type, number, id and answer options. The response
 * counts these to get its question total.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.CreditScores
{
    public class UdbQuestionDataGetIDVerification
    {
        public string QuestionType { get; set; }
        public string QuestionNumber { get; set; }
        public string Question { get; set; }
        public string QuestionId { get; set; }
        public List<UdbAnswerOption> AnswerOptionArray { get; set; }
    }
}
