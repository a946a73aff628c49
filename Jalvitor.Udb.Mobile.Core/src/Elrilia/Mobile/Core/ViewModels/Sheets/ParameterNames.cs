namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// The query keys the sheets are opened with, each its own name.
    /// </summary>
    public static class ParameterNames
    {
        public const string HealthSavingsAccountContributionYears = nameof(HealthSavingsAccountContributionYears);
        public const string HealthSavingsAccountTotalContributions = nameof(HealthSavingsAccountTotalContributions);
        public const string IsAccountholderOlderThan50 = nameof(IsAccountholderOlderThan50);
        public const string IsOpen = nameof(IsOpen);
        public const string Account = nameof(Account);
    }

    /// <summary>
    /// The sheets read their query's values as JSON text (QueryJsonExtensions.DeserializeString).
    /// </summary>
    public static class SheetQueryExtensions
    {
        public static T Deserialize<T>(this string value) => Jalvitor.Udb.Mobile.QueryJsonExtensions.DeserializeString<T>(value);

        /// <summary>The last characters of a text (Extensions.StringExtensions.Last), ahead of LINQ's Last.</summary>
        public static string Last(this string text, int count) => Jalvitor.Elrilia.Mobile.Core.Extensions.StringExtensions.Last(text, count);
    }
}
