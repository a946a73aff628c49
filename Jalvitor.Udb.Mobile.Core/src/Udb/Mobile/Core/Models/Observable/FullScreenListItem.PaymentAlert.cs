namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public partial class FullScreenListItem
    {
        /// <summary>A payment alert's frequencies ("once", "recurring:1", the days between payments as "7d").</summary>
        public string PaymentFrequencyAlert { get; set; }

        /// <summary>How many days before a recurring payment the alert goes ("recurring:N").</summary>
        public string PaymentDaysAlert { get; set; }
    }
}
