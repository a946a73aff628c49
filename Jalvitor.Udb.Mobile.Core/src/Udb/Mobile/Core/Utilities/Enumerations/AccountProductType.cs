namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// A saving or investing account's product group and type, as the aggregations' answer gives
    /// them (SavingInvestAccountInfo): the kinds the saving and investing tile counts and totals.
    /// </summary>
    public enum AccountProductType
    {
        Savings,
        CD,
        Money_Market,
        Investment,
        Retirement_Accounts,
        RIA,
        /// <summary>A business checking account (the checking choice the enrollment's identity step tells apart).</summary>
        [System.ComponentModel.Description("Business Checking")]
        BusinessChecking
    }
}
