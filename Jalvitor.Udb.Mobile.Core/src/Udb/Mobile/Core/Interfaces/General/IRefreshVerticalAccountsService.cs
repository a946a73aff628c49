namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IRefreshVerticalAccountsService
    {
        /// <summary>
        /// Marks the accounts vertical to be loaded again.
        /// </summary>
        void RemoveAccountTabCache();
    }
}
