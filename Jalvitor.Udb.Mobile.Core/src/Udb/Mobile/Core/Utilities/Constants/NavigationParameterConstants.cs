namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The keys the card screens hand values on under: the card and its account as the card screen
    /// sends them, a selection list's items and kind, a travel notice.
    /// </summary>
    public static class NavigationParameterConstants
    {
        public const string SelectedDebitCard = "DebitCard";
        public const string SelectedBankAccount = "BankAccount";
        public const string SelectedTravelNotification = "TravelNotification";
        public const string Items = nameof(Items);
        public const string SelectableListType = nameof(SelectableListType);
        /// <summary>The reason a replacement card is asked for, preselected.</summary>
        public const string ReasonForReplacement = nameof(ReasonForReplacement);
    }
}
