namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// An investment account as the funding prompt reads it: its id, its name and the name on its
    /// signature card, and its account number to mask.
    /// </summary>
    public interface IPortfolioAccount
    {
        string AccountId { get; }
        string AccountName { get; }
        string SignatureName { get; }
        string AccountNumberMask { get; }
    }
}
