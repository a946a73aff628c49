namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>A risk answer as its card reads it: its text, its level and its label.</summary>
    public sealed partial class RiskQuesAnsModel
    {
        public string Answer { get => AnswerToken; set => AnswerToken = value; }
        public string lvl => InvestmentLevel;
        public string label => AnswerDisplayName ?? AnswerToken;
    }
}

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>The kind of the investment experience task.</summary>
    public enum TaskTypeIdIndicator
    {
        DefaultValue
    }
}
