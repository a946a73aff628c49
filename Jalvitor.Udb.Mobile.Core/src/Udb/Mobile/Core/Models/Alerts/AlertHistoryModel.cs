/*
 * Holds one alert history row for display. AlertTypeEnum, DescriptionDisplay, HistoryDate and
 * AlertHistory go through ObservableObject.SetProperty, which raises PropertyChanged only when the
 * new value differs, so bound views refresh on a real change. The remaining properties are plain
 * auto-properties that raise nothing, so changing them after binding does not update the view.
 * RowTappedCommand receives the row itself as its parameter.
 */
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.Alerts.Enums;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    public sealed class AlertHistoryModel : ObservableObject
    {
        #region Private Members

        private string _historyDate, _descriptionDisplay, _iconSource;
        private UdbAlertType _alertTypeEnum;
        private AlertHistoryResponse _alertHistory;

        #endregion Private Members

        #region Public Properties

        public Command<AlertHistoryModel> RowTappedCommand { get; set; }

        /// <summary>
        /// AlertTypeEnum and the string AlertType are stored separately; setting one leaves the
        /// other as it was.
        /// </summary>
        public UdbAlertType AlertTypeEnum
        {
            get => _alertTypeEnum;
            set => SetProperty(ref _alertTypeEnum, value);
        }

        public string DescriptionDisplay
        {
            get => _descriptionDisplay;
            set => SetProperty(ref _descriptionDisplay, value);
        }

        public string HistoryDate
        {
            get => _historyDate;
            set => SetProperty(ref _historyDate, value);
        }

        public AlertHistoryResponse AlertHistory
        {
            get => _alertHistory;
            set => SetProperty(ref _alertHistory, value);
        }

        /// <summary>
        /// The kind of the alert as the back end names it (a UdbAlertType name).
        /// </summary>
        public string AlertType { get; set; }
        public string AlertTitle { get; set; }
        public string AlertSubTitle { get; set; }
        public string AccountSubTitle { get; set; }
        public string CreatedAt { get; set; }
        public System.DateTime? AlertCreatedAt { get; set; }
        public string InvestmentTags { get; set; }
        public bool? Inactive { get; set; }
        public System.Guid AccountId { get; set; }
        public string JenkinTownship { get; set; }
        /// <summary>
        /// Both collections start non-null, so readers can enumerate and add without a null check;
        /// assigning null through the public setter undoes that.
        /// </summary>
        public AlertDetailsImageModel AlertDetailsImage { get; set; } = new AlertDetailsImageModel();
        public System.Collections.Generic.List<AlertTransactionModel> AlertTransactions { get; set; } = new System.Collections.Generic.List<AlertTransactionModel>();

        #endregion Public Properties
    }
}
