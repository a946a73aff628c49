using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Historic
{
    /// <summary>
    /// A step of a screen recorded in the member's history: its screen, whether it went through, the
    /// error it gave, and the events it holds.
    /// </summary>
    public sealed class HistoricTransaction
    {
        public bool Success { get; set; }
        public string Screen { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public List<Eventtransaction> TransactionList { get; set; }
    }

    /// <summary>
    /// One event of a recorded step: the feature, its impact, what it was and its values by key.
    /// </summary>
    public sealed class Eventtransaction
    {
        public string Feature { get; set; }
        public string Impact { get; set; }
        public string Description { get; set; }
        public Dictionary<string, string> Data { get; set; }
    }

    public static class ScreenNames
    {
        public const string CreditScoreEnrollPage = nameof(CreditScoreEnrollPage);
    }

    public static class Features
    {
        public const string CREDIT_SCORE_GROWTH = nameof(CREDIT_SCORE_GROWTH);
        public const string CREDIT_SCORE = nameof(CREDIT_SCORE);
    }

    public static class Impact
    {
        public const string LOW = nameof(LOW);
    }

    public static class Commons
    {
        public const string CREDIT_SCORE_GROWTH = nameof(CREDIT_SCORE_GROWTH);
        public const string CREDIT_SCORE = nameof(CREDIT_SCORE);
    }

    public static class HistoricMetricsKeyEvents
    {
        public const string Action = nameof(Action);
        public const string Type = nameof(Type);
    }

    public static class ActionEvents
    {
        public const string ERROR = nameof(ERROR);
        public const string ACCESS_TO = nameof(ACCESS_TO);
    }

    /// <summary>
    /// What kind of screen an event was recorded on (the value of <see cref="HistoricMetricsKeyEvents.Type"/>).
    /// </summary>
    public static class TypeEvents
    {
        public const string DASHBOARD = nameof(DASHBOARD);
    }
}
