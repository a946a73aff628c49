namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants.Keys
{
    /// <summary>
    /// Keys of the values the net worth tiles keep in local storage.
    /// </summary>
    public interface ILocalStorageKeys
    {
        const string PFM_NETWORTH_DAILY = nameof(PFM_NETWORTH_DAILY);
        const string PFM_NETWORTH_MONTHLY = nameof(PFM_NETWORTH_MONTHLY);
        const string PFM_NETWORTH_YEARLY = nameof(PFM_NETWORTH_YEARLY);
        const string UserLoginErrorForNetworth = nameof(UserLoginErrorForNetworth);
    }
}
