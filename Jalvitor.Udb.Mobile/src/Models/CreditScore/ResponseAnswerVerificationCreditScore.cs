using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.CreditScore
{
    /// <summary>
    /// The member's answers to the enrolment's identity questions, as they are sent.
    /// </summary>
    public sealed class ResponseAnswerVerificationCreditScore
    {
        public List<QuestionAnswer> questionAnswer { get; set; }
    }

    /// <summary>
    /// One answer: the question, its set and the option chosen.
    /// </summary>
    public sealed class QuestionAnswer
    {
        public string questionId { get; set; }
        public string labelValue { get; set; }
        public string questionSetId { get; set; }
    }
}
