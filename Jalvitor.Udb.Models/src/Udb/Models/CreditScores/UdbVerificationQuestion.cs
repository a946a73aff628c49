using System.Collections.Generic;

namespace Jalvitor.Udb.Models.CreditScores
{
    /// <summary>
    /// One identity question of the credit score enrolment: its set, its number of the total, its
    /// text, the seconds allowed and its answer options.
    /// </summary>
    public sealed class UdbVerificationQuestion
    {
        public string QuestionId { get; set; }
        public string QuestionSetId { get; set; }
        public string QuestionNumber { get; set; }
        public string QuestionText { get; set; }
        public int TotalNumberQuestion { get; set; }
        public int SecondsToExpire { get; set; }
        public List<UdbVerificationAnswerOption> AnswerOptions { get; set; }
    }

    public sealed class UdbVerificationAnswerOption
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public string Value { get; set; }
    }
}
