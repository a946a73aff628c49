namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The groups of accounts the alerts filter shows.
    /// </summary>
    public enum AccountFollowType
    {
        Checking_Savings,
        Loans,
        Heath_Savings,
        Investment,
        ManagedInvestment
    }
}
