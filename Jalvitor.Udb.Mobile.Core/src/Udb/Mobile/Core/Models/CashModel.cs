namespace Jalvitor.Udb.Mobile.Core.Models
{
    using Xamarin.Forms;

    /// <summary>
    /// An RIA account's cash tile: where money can come from and go to (the move money helper's
    /// sources and destinations), each with its text, image and whether it is offered.
    /// </summary>
    public sealed class CashModel
    {
        public ImageSource SourceOfFundsImage { get; set; }

        public ImageSource DestinationOfFundsImage { get; set; }

        public string SourceOfFundsText { get; set; }

        public string DestinationOfFundsText { get; set; }

        public bool IsSourceOfFundsEnabled { get; set; }

        public bool IsDestinationOfFundsEnabled { get; set; }

        /// <summary>Whether any value shown differs from the other's (none to compare with differs).</summary>
        public bool HasAnyThatDffer(CashModel other)
            => other == null
               || SourceOfFundsText != other.SourceOfFundsText
               || DestinationOfFundsText != other.DestinationOfFundsText
               || IsSourceOfFundsEnabled != other.IsSourceOfFundsEnabled
               || IsDestinationOfFundsEnabled != other.IsDestinationOfFundsEnabled;
    }
}
