namespace Jalvitor.Udb.Models.DirectDeposit
{
    /// <summary>
    /// How much of an income a direct deposit sends to the account: all of it, a part, or none yet.
    /// </summary>
    public enum CurrentAmountType
    {
        All,
        Partial,
        None
    }
}
