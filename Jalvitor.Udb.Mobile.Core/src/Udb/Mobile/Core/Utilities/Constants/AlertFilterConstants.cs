namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The back end's account kinds (VendorAccountType) the alert filters group by.
    /// </summary>
    public static class DashboardAssetType
    {
        public const string CHECKING = "checking";
        public const string MORTGAGE = "mortgage";
        public const string HSA = "HSA";
    }

    /// <summary>
    /// Keys of the alert filter's account kinds; each key is its own name (nameof).
    /// </summary>
    public static class AlertTransactionTypeDisplayName
    {
        public static readonly string CHECKING_FILTER = nameof(CHECKING_FILTER);
        public static readonly string SAVING_FILTER = nameof(SAVING_FILTER);
        public static readonly string MORTGAGE_FILTER = nameof(MORTGAGE_FILTER);
        public static readonly string CONSUMERLOAN_FILTER = nameof(CONSUMERLOAN_FILTER);
        public static readonly string HEALTH_SAVINGS_FILTER = nameof(HEALTH_SAVINGS_FILTER);
        public static readonly string HSA_FILTER = nameof(HSA_FILTER);
        public static readonly string INVESTMENT_FILTER = nameof(INVESTMENT_FILTER);
        public static readonly string MANAGED_INVESTMENT_FILTER = nameof(MANAGED_INVESTMENT_FILTER);
    }

    /// <summary>
    /// Keys of the alert filter's time periods; each key is its own name (nameof).
    /// </summary>
    public static class AlertFilterTimePeriod
    {
        public static readonly string Last30Days = nameof(Last30Days);
        public static readonly string Last6Months = nameof(Last6Months);
        public static readonly string CustomDateWithInMonth = nameof(CustomDateWithInMonth);
        public static readonly string CustomDateWithOutMonth = nameof(CustomDateWithOutMonth);
    }

    /// <summary>
    /// The account kinds a transfer's side shows (an ACH or wire alert's source).
    /// </summary>
    public static class Statuses
    {
        public static readonly string Checking = nameof(Checking);
        public static readonly string Savings = nameof(Savings);
    }

    /// <summary>
    /// The messages (MessagingCenter) the alert screens send each other; each key is its own name.
    /// </summary>
    public static class MessageKeys
    {
        public static readonly string AlertsAccountUpdated = nameof(AlertsAccountUpdated);
        public static readonly string AlertUpdatedCenter = nameof(AlertUpdatedCenter);
        public static readonly string ManualTransaction = nameof(ManualTransaction);
        public static readonly string UpdateApplyButton = nameof(UpdateApplyButton);
        public static readonly string AccountListError = nameof(AccountListError);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Query keys of the alert screens' navigation; each key is its own name.
    /// </summary>
    public static class NavigationProperties
    {
        public static readonly string Alert = nameof(Alert);
    }

    /// <summary>
    /// Keys of the alert settings kept on the device; each key is its own name.
    /// </summary>
    public static class PreferenceKeys
    {
        public static readonly string ALERTS_NOTIFICATION_VIA_EMAIL = nameof(ALERTS_NOTIFICATION_VIA_EMAIL);
        public static readonly string ALERTS_NOTIFICATION_VIA_SMS = nameof(ALERTS_NOTIFICATION_VIA_SMS);
        public static readonly string ENABLE_ALERT_VIA_SMS = nameof(ENABLE_ALERT_VIA_SMS);
        public static readonly string ENABLE_ALERT_VIA_EMAIL = nameof(ENABLE_ALERT_VIA_EMAIL);
    }
}
