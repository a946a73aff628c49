using System.Collections.Generic;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Utilities.Settings
{
    public static class GeneralSettings
    {
        /// <summary>
        /// The headers every request of the app carries: the app's name and version and the
        /// device's platform and model.
        /// </summary>
        public static IDictionary<string, string> GetApplicationHeaders()
        {
            return new Dictionary<string, string>
            {
                { "X-App-Name", Try(() => AppInfo.Name) },
                { "X-App-Version", Try(() => AppInfo.VersionString) },
                { "X-Device-Platform", Try(() => DeviceInfo.Platform.ToString()) },
                { "X-Device-Model", Try(() => DeviceInfo.Model) },
            };
        }

        /// <summary>
        /// A value the platform cannot give is sent empty.
        /// </summary>
        private static string Try(System.Func<string> read)
        {
            try { return read() ?? string.Empty; }
            catch (System.Exception) { return string.Empty; }
        }

        /// <summary>
        /// How long the managed portfolio's enrollment keeps what it read (its portfolio, goal and
        /// allocations) in the cache.
        /// </summary>
        public static readonly System.TimeSpan OneWeekCacheExpiration = System.TimeSpan.FromDays(7);

        /// <summary>The cache keys of the enrollment's goal and portfolio.</summary>
        public const string StorageGoalsKey = nameof(StorageGoalsKey);
        public const string StoragePortfolio = nameof(StoragePortfolio);
    }

    /// <summary>
    /// The managed portfolio's texts of a bonds share: the target split and the risk level.
    /// </summary>
    public static class GeneralUtilities
    {
        /// <summary>The target split, stocks to bonds (a bonds share of 30 is "70/30").</summary>
        public static string SetTargetGoal(decimal bondsPercentage) => $"{100 - bondsPercentage:0}/{bondsPercentage:0}";

        /// <summary>The risk level, as its number.</summary>
        public static string SetRiskLevel(int riskLevel) => riskLevel.ToString();

        /// <summary>How many answers the portfolio's last step returned.</summary>
        public static int MonthsInvested { get; set; }
    }
}
