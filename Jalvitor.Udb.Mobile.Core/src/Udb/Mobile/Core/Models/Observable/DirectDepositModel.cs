using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Direct deposit status as shown, plus the raw status and its id.
    /// </summary>
    public sealed class DirectDepositModel : ObservableObject
    {
        private string _name;
        private string _status;
        private string _fontColorValueModel;
        private string _backgroundColorValueModel;
        private bool _showTitle;
        /// <summary>
        /// The entry's position in the summary list.
        /// </summary>
        private int _summaryIndex;
        /// <summary>
        /// The status as received, kept beside Status, which may hold display text.
        /// </summary>
        private string _originalStatus;
        private int _statusId;

        #region Properties

        public string Name { get => _name; set => _name = value; }
        public string Status { get => _status; set => _status = value; }
        /// <summary>
        /// Colors are stored as strings and are not checked here.
        /// </summary>
        public string FontColorValueModel { set => _fontColorValueModel = value; }
        public string BackgroundColorValueModel { set => _backgroundColorValueModel = value; }
        public bool ShowTitle { get => _showTitle; set => _showTitle = value; }
        public int SummaryIndex { set => _summaryIndex = value; }
        public string OriginalStatus { set => _originalStatus = value; }
        public int StatusId { set => _statusId = value; }

        /// <summary>
        /// The switch this entry shows (its summary's index), the account it deposits to and how
        /// much of the income goes there.
        /// </summary>
        public int DirectDepositId => _summaryIndex;
        public string AccountNumber { get; set; }

        private string _bank;

        /// <summary>The bank of the account the deposit goes to.</summary>
        public string Bank { get => _bank; set => SetProperty(ref _bank, value); }

        /// <summary>The status as the account card shows it, with its text and background colours (hex).</summary>
        public string StatusText { get => _status; set => SetProperty(ref _status, value); }
        public string FontColorText { get => _fontColorValueModel; set => SetProperty(ref _fontColorValueModel, value); }
        public string BackGroundColorText { get => _backgroundColorValueModel; set => SetProperty(ref _backgroundColorValueModel, value); }
        public Jalvitor.Udb.Models.DirectDeposit.CurrentAmountType CurrentAmountType { get; set; }

        #endregion
    }
}
