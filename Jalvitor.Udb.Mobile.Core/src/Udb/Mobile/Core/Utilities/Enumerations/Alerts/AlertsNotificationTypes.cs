using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts
{
    /// <summary>
    /// The different types of notification types.
    /// </summary>
    public enum AlertsNotificationTypes
    {
        /// <summary>
        /// Explicit values 0 to 2 fix each channel's number, so reordering members does not change
        /// stored values.
        /// </summary>
        [Description("Push Alerts")]
        Push = 0,

        [Description("Email Alerts")]
        Email = 1,

        [Description("SMS Alerts")]
        SMS = 2,

        Sms = SMS,

        BalanceSimplified = 3,

        /// <summary>
        /// The kinds of notice whose delivery (e-mail, text) the delivery preferences screen sets.
        /// </summary>
        PayeeAlert,
        AtmLimit,
        CreditScoreChanged,
        Beneficiaries,
        InvestmentAccounts,
        AccountOpening,
        RemoteDeposits,
        IndirectLending,
        BankRepositionType
    }
}
