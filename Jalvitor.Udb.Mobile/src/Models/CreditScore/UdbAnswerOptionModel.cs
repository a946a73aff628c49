/*
 * Extends the credit-score answer option with a selection flag and its own id, label and value.
 */
using Jalvitor.Udb.Models.CreditScores;

namespace Jalvitor.Udb.Mobile.Models.CreditScore
{
    public sealed class UdbAnswerOptionModel : UdbAnswerOption
    {
        public bool IsSelected { get; set; }
        public string Id { get; set; }
        public string Label { get; set; }
        public string Value { get; set; }
    }
}
