using System.Collections.Generic;
using Jalvitor.Udb.Models.CreditScores;

namespace Jalvitor.Udb.Mobile.Models.CreditScore
{
    public sealed class UdbQuestionDataGetIDVerificationModel : UdbQuestionDataGetIDVerification
    {
        #region Properties
        /// <summary>
        /// Answers as selectable models, each carrying its own selected flag.
        /// </summary>
        public List<UdbAnswerOptionModel> AnswersOptionsArray { private get; set; }
        #endregion
    }
}
