using System.Collections.Generic;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbGetIDVerificationResponse : UdbBaseExperianResponse
    {
        public string ApplicantChallengeId { get; set; }
        public List<UdbQuestionDataGetIDVerification> QuestionDataArray { get; set; }

        /// <summary>
        /// QuestionDataArray must be set before this is read, or Count throws.
        /// </summary>
        public int TotalNumberOfQuestions => QuestionDataArray.Count;

        /// <summary>
        /// The identity questions, each with its set, place, time limit and answers.
        /// </summary>
        public List<UdbVerificationQuestion> QuestionList { get; set; }
    }
}
