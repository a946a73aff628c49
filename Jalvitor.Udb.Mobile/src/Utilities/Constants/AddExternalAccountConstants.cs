using System;

namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// The external account linking's timings and messages: how long a result screen keeps its
    /// overlay, and the message that tells the accounts screens to show the connected accounts.
    /// </summary>
    public static class CommonConstants
    {
        public const int ReloadDataDelay = 1000;
    }

    public static class MessagingCenterSubscriptions
    {
        public const string ShowConnectedAccounts = nameof(ShowConnectedAccounts);
    }

    public static class Fastlink
    {
        public const int CONST_FIVE_SECONDS = 5;
        public static readonly TimeSpan CONST_FIVE_SECONDS_AS_SECONDS = TimeSpan.FromSeconds(CONST_FIVE_SECONDS);
    }
}
