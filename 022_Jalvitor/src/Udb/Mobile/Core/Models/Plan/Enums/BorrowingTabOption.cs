namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Enums
{
    /// <summary>
    /// Default is 0, so an unset value selects neither Loans nor CreditCards.
    /// </summary>
    public enum BorrowingTabOption
    {
        Default,
        Loans,
        CreditCards,
        Credit,
        Credits,
        BorrowingBalances,
        All_activity,
        Transactions
    }
}
