/*
 * Extends the ID-verification question data with a question set id, question text, question count,
 * seconds to expiry, selection flag and answer list, all readable; AnswersOptionsArray alone is
 * write-only, and AnswerOptions starts as null.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models.CreditScores;

namespace Jalvitor.Udb.Mobile.Models.CreditScore
{
    public sealed class UdbQuestionDataGetIDVerificationModel : UdbQuestionDataGetIDVerification
    {
        #region Properties
        public List<UdbAnswerOptionModel> AnswersOptionsArray { private get; set; }

        /// <summary>
        /// The question as the enrolment's questions page shows and answers it.
        /// </summary>
        public string QuestionSetId { get; set; }
        public string QuestionText { get; set; }
        public int TotalNumberQuestion { get; set; }
        public int SecondsToExpire { get; set; }
        public bool IsSelected { get; set; }
        public List<UdbAnswerOptionModel> AnswerOptions { get; set; }
        #endregion
    }
}
