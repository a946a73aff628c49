using System.Collections.Generic;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbGetIDVerificationResponse : UdbBaseExperianResponse
    {
        public string ApplicantChallengeId { private get; set; }
        public List<UdbQuestionDataGetIDVerification> QuestionDataArray { private get; set; }

        /// <summary>
        /// QuestionDataArray must be set before this is read, or Count throws.
        /// </summary>
        public int TotalNumberOfQuestions => QuestionDataArray.Count;
    }
}
