namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// Differents types for debit cards
    /// </summary>
    public enum DebitCardType
    {
        /// <summary>
        /// VISA is 0, so a default value reads as VISA.
        /// </summary>
        VISA = 0,
        DISCOVER = 1,
        ATM = 2,
        MASTERCARD = 3,
        ATM_NW = 4,
        VISA_NW = 5
    }
}
