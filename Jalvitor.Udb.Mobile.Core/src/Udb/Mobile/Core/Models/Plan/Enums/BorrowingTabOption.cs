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
        Transactions,
        /// <summary>The borrowing details' tabs (the accounts shown, hidden, pending, the reserve lines, DLR), and the balances' tab under its other name.</summary>
        Active,
        Hidden,
        Pending,
        ResevedLines,
        DLR,
        BorrowingBalance = BorrowingBalances
    }
}
