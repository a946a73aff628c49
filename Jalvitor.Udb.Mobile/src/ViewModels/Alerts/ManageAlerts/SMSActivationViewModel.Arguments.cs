using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    public sealed partial class SMSActivationViewModel
    {
        /// <summary>
        /// What a set-up screen hands the SMS activation as it opens it: the days typed (CD maturity)
        /// and the frequency options (balance snapshot).
        /// </summary>
        public sealed class SmsActivationNavigationArguments
        {
            public string ThresholdDays { get; set; }
            public List<AlertsFrequencyModel> AlertsFrequencyList { get; set; }
        }
    }
}
