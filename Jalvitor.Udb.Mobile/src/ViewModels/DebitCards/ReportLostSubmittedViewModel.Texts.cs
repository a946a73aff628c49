/*
 * Holds the lost-card confirmation's texts: the delivery speed the report chose, plus the title
 * and three message parts shown on the page. Each text property raises a change notification when
 * set, so the page updates as the texts are filled in.
 */
namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// The confirmation's texts: the delivery speed the report chose (its query's DeliverySpeed) and
    /// the title and three message parts picked from it.
    /// </summary>
    public sealed partial class ReportLostSubmittedViewModel
    {
        private string _deliverySpeed;
        private string _reportLostSubmittedTitle;
        private string _reportLostSubmittedMessagePartOne;
        private string _reportLostSubmittedMessagePartTwo;
        private string _reportLostSubmittedMessageThree;

        /// <summary>
        /// Unlike the four texts, setting this raises no change notification, so a binding to
        /// DeliverySpeed won't refresh when it changes.
        /// </summary>
        public string DeliverySpeed { get => _deliverySpeed; set => _deliverySpeed = value; }
        public string ReportLostSubmittedTitle { get => _reportLostSubmittedTitle; set => NotifyPropertyChanged(ref _reportLostSubmittedTitle, value); }
        public string ReportLostSubmittedMessagePartOne { get => _reportLostSubmittedMessagePartOne; set => NotifyPropertyChanged(ref _reportLostSubmittedMessagePartOne, value); }
        public string ReportLostSubmittedMessagePartTwo { get => _reportLostSubmittedMessagePartTwo; set => NotifyPropertyChanged(ref _reportLostSubmittedMessagePartTwo, value); }
        public string ReportLostSubmittedMessageThree { get => _reportLostSubmittedMessageThree; set => NotifyPropertyChanged(ref _reportLostSubmittedMessageThree, value); }
    }
}
