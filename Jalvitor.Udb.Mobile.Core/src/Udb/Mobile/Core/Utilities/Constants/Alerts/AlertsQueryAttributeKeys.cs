/*
 * Holds string keys for alert query attributes, each equal to its own field name through nameof.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants.Alerts
{
    /// <summary>
    /// These are static readonly rather than const, so they cannot appear in switch case labels or
    /// attribute arguments. Renaming a field also changes its value (SelectedAccount is
    /// "SelectedAccount"), so any code matching on the key must change with it.
    /// </summary>
    public sealed class AlertsQueryAttributeKeys
    {
        public static readonly string SaveEnableStatus = nameof(SaveEnableStatus);
        public static readonly string IsFromSMSActivationView = nameof(IsFromSMSActivationView);
        public static readonly string SMSAlertEnabled = nameof(SMSAlertEnabled);
        public static readonly string SelectedAccount = nameof(SelectedAccount);
        public static readonly string SelectedFrequency = nameof(SelectedFrequency);
        public static readonly string UpdateAlert = nameof(UpdateAlert);
        public static readonly string StatementAlert = nameof(StatementAlert);
        public static readonly string TaxFormsAlert = nameof(TaxFormsAlert);
        public static readonly string BalanceSnapshot = nameof(BalanceSnapshot);
        public static readonly string CheckCleared = nameof(CheckCleared);
        public static readonly string LargeDeposit = nameof(LargeDeposit);
        public static readonly string AlertMessageResource = nameof(AlertMessageResource);
    }
}
