global using SmsActivationViewModel = Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.SMSActivationViewModel;
global using AlertsSelectAccountsViewModel = Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.AlertsSelectAccountSheetViewModel;

using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// An alert as the CD maturity and balance snapshot screens set it up: its kind and condition, the
    /// condition's values (a JSON text such as the days before maturity, and the frequency), the
    /// message and subject it is sent with, how and when it is received, and the accounts it is for.
    /// </summary>
    public sealed class AlertModel
    {
        public string AlertType { get; set; }
        public string AlertCondition { get; set; }
        public string Message { get; set; }
        public string Subject { get; set; }
        public string ReceiveBy { get; set; }
        public string ReceiveEmailsWhen { get; set; }
        public AlertSpecifiedCondition SpecifiedCondition { get; set; } = new AlertSpecifiedCondition();
        public List<AccountOperator> AccountOperator { get; set; } = new List<AccountOperator>();
    }

    public sealed class AlertSpecifiedCondition
    {
        public string Condition { get; set; }
        public string Frequency { get; set; }
    }

    /// <summary>An account an alert can be set up for: its number and kind, and whether it is ticked.</summary>
    public sealed class AccountOperator
    {
        public int Id { get; set; }
        public int IndividualAccountId { get; set; }
        public string AccountNumber { get; set; }
        public bool AccountIsChecked { get; set; }
        public bool? CheckingAccount { get; set; }
        public bool? SavingsAccount { get; set; }
    }

    /// <summary>The CD maturity alert's condition: the days before maturity it is sent.</summary>
    public sealed class MaturityConditionDays
    {
        public int? Days { get; set; }
    }

    /// <summary>The alert being set up as the set-up screens hand it on (the save button's state and the SMS activation's arguments).</summary>
    public sealed class AlertProcess
    {
        public bool SaveButtonState { get; set; }
        public object Metadata { get; set; }
    }

    /// <summary>A change of an alert: whether it needs the activation code before it is sent.</summary>
    public sealed class AlertChange
    {
        public AlertModel Alert { get; set; }
        public bool UpdateVerification { get; set; }
    }
}
