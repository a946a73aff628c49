using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The loading overlay's messages, each valued by its name.
    /// </summary>
    public static class LoadingMessages
    {
        public const string START_SESSION = nameof(START_SESSION);
    }

    /// <summary>
    /// The screens' names the error and history services record, each valued by its name.
    /// </summary>
    public static class AnalyticsServicePageNameConstants
    {
        public const string REMOTE_DEPOSIT_TERMS_CONDITIONS = nameof(REMOTE_DEPOSIT_TERMS_CONDITIONS);
    }

    /// <summary>
    /// The remote deposit terms' words replaced before they are shown (word, replacement); the bank gives none.
    /// </summary>
    public static class TermsConditionsConstants
    {
        public static readonly IReadOnlyDictionary<string, string> RemoteDepositStyles = new Dictionary<string, string>();
    }

    /// <summary>
    /// The check capture's mode: the remote deposit's terms screen sets the old mode once a deposit is sent.
    /// </summary>
    public static class CheckMode
    {
        public static bool IsOldMode { get; private set; }

        public static void SetOldMode() => IsOldMode = true;
    }
}
