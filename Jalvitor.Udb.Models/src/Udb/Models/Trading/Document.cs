namespace Jalvitor.Udb.Models.Trading
{
    /// <summary>
    /// A trading statement as udb/accounts/trading/statements/ lists it.
    /// </summary>
    public sealed class Document
    {
    }
}
