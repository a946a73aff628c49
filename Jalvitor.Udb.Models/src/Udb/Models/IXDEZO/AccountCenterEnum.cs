namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// The kind of an RIA account as its tiles sort it: a retirement account (its type names an
    /// IRA) or a brokerage one.
    /// </summary>
    public enum AccountCenterEnum
    {
        Brokerage,
        IRA
    }
}
