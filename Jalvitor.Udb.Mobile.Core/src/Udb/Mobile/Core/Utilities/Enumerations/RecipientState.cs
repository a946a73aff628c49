namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// This enum represents what is the state of the ListRecipientAndEligibleAccountObject.
    /// </summary>
    public enum RecipientState
    {
        /// <summary>
        /// WithoutEligibleAccounts is 0 and is the state before any data is loaded.
        /// </summary>
        WithoutEligibleAccounts,
        WithoutRecipients,
        WithRecipients
    }
}
