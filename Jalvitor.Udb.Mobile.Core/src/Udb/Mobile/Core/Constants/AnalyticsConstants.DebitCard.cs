/*
 * Names the debit card edit screen's analytics action, event, screen and section, each const
 * valued by its own name, and gives the try again error text.
 */
namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>What a user did, as the analytics record it.</summary>
    public enum AnalyticActionEvent
    {
        Click
    }

    public static class AnalyticsEventNameConstants
    {
        public const string EditDebitCardSaveButton = nameof(EditDebitCardSaveButton);
    }

    public static class AnalyticsScreenNameConstants
    {
        public const string EditDebitCard = nameof(EditDebitCard);
    }

    public static class AnalyticsSectionNameConstants
    {
        public const string AnalyticsSectionNameHeaderSection = nameof(AnalyticsSectionNameHeaderSection);
    }

    /// <summary>The errors' texts, of the store.</summary>
    public static class ApiErrorCodeConstants
    {
        /// <summary>
        /// A property, not a const: ResourceLoader looks the text up by this name on every read.
        /// </summary>
        public static string TryAgainErrorMsg => ResourceLoader.GetString(nameof(TryAgainErrorMsg));
    }
}
