namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The base contract of the account-transaction detail handlers (its users call no members of it).
    /// </summary>
    public interface IBaseAccountTransactionsDetailsApiHandler
    {
    }
}
