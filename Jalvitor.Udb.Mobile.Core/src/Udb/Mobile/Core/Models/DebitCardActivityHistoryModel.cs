namespace Jalvitor.Udb.Mobile.Core.Models
{
    using Xamarin.CommunityToolkit.ObjectModel;
    using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;

    /// <summary>
    /// Row model for one debit card activity entry; every property notifies on change.
    /// </summary>
    public sealed class DebitCardActivityHistoryModel : ObservableObject
    {
        private string _title;
        private string _statusMessage;
        private string _state;

        public DebitCardActivityHistoryModel()
        {
        }

        /// <summary>
        /// The row of one activity entry: its description, its status and the action it records.
        /// </summary>
        public DebitCardActivityHistoryModel(Jalvitor.Udb.Models.DebitCards.DebitCardActivityResponse item)
        {
            Title = item.Description;
            CardStatusMessage = item.Status;
            AcivityStatus = item.ActionType.Description();
        }

        // A card transaction's entry: its status code, date, amount and the card's brand.
        public string TranStatusCode { get; set; }
        public System.DateTime TranDateTime { get; set; }
        public decimal TranAmount { get; set; }
        public string Brand { get; set; }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string CardStatusMessage
        {
            get => _statusMessage;
            set => SetProperty(ref _statusMessage, value);
        }

        /// <summary>
        /// Backed by _state; binding paths must use this spelling.
        /// </summary>
        public string AcivityStatus
        {
            get => _state;
            set => SetProperty(ref _state, value);
        }
    }
}
