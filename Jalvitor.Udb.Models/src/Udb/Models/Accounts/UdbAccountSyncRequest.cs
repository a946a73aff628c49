namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The accounts of a client imported from the core (udb/ImportAllAccountsOfClient); no caller reads a field of it yet.
    /// </summary>
    public sealed class UdbAccountSyncRequest
    {
    }
}
