namespace Jalvitor.Udb.Models
{
    /// <summary>
    /// The kind of account a transactions request lists the activity of.
    /// </summary>
    public enum FundingSource
    {
        BankAccount,
        InvestmentAccount
    }

    /// <summary>
    /// The wires a transactions request takes in: all of them, or one direction.
    /// </summary>
    public enum WireTypeSource
    {
        All,
        Incoming,
        Outgoing
    }
}
