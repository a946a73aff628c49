/*
 * Holds the analytics event names of the alert screens as compile-time constants, so a caller
 * passes a fixed text rather than typing it. Each value spells its member's name, so a renamed
 * member whose text is left alone sends the old name. Being const, the texts are built into each
 * calling assembly, so a changed value reaches a caller only when that caller is recompiled.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Names of the analytics events the handlers send (each name is its own text).
    /// </summary>
    public static class EventTrackingNames
    {
        /// <summary>
        /// The success events: an Add and an Update name for each of five alert kinds (large
        /// deposit, large withdrawal, loan payment due, loan payment overdue, low balance).
        /// </summary>
        public const string AlertsLargeDepositAlertsAddSuccess = "AlertsLargeDepositAlertsAddSuccess";
        public const string AlertsLargeDepositAlertsUpdateSuccess = "AlertsLargeDepositAlertsUpdateSuccess";
        public const string AlertsLargeWithdrawalAlertsAddSuccess = "AlertsLargeWithdrawalAlertsAddSuccess";
        public const string AlertsLargeWithdrawalAlertsUpdateSuccess = "AlertsLargeWithdrawalAlertsUpdateSuccess";
        public const string AlertsLoanPaymentDueAlertsAddSuccess = "AlertsLoanPaymentDueAlertsAddSuccess";
        public const string AlertsLoanPaymentDueAlertsUpdateSuccess = "AlertsLoanPaymentDueAlertsUpdateSuccess";
        public const string AlertsLoanPaymentOverDueAlertsAddSuccess = "AlertsLoanPaymentOverDueAlertsAddSuccess";
        public const string AlertsLoanPaymentOverDueAlertsUpdateSuccess = "AlertsLoanPaymentOverDueAlertsUpdateSuccess";
        public const string AlertsLowBalanceAlertsAddSuccess = "AlertsLowBalanceAlertsAddSuccess";
        public const string AlertsLowBalanceAlertsUpdateSuccess = "AlertsLowBalanceAlertsUpdateSuccess";
        /// <summary>
        /// The ManageAlerts names cover the same five kinds, one Setup and one Update each, and
        /// spell each kind as the success names do (OverDue, with a capital D).
        /// </summary>
        public const string ManageAlertsSetupLargeDepositAlert = "ManageAlertsSetupLargeDepositAlert";
        public const string ManageAlertsSetupLargeWithdrawalAlert = "ManageAlertsSetupLargeWithdrawalAlert";
        public const string ManageAlertsSetupLoanPaymentDueAlert = "ManageAlertsSetupLoanPaymentDueAlert";
        public const string ManageAlertsSetupLoanPaymentOverDueAlert = "ManageAlertsSetupLoanPaymentOverDueAlert";
        public const string ManageAlertsSetupLowBalanceAlert = "ManageAlertsSetupLowBalanceAlert";
        public const string ManageAlertsUpdateLargeDepositAlert = "ManageAlertsUpdateLargeDepositAlert";
        public const string ManageAlertsUpdateLargeWithdrawalAlert = "ManageAlertsUpdateLargeWithdrawalAlert";
        public const string ManageAlertsUpdateLoanPaymentDueAlert = "ManageAlertsUpdateLoanPaymentDueAlert";
        public const string ManageAlertsUpdateLoanPaymentOverDueAlert = "ManageAlertsUpdateLoanPaymentOverDueAlert";
        public const string ManageAlertsUpdateLowBalanceAlert = "ManageAlertsUpdateLowBalanceAlert";
    }
}
