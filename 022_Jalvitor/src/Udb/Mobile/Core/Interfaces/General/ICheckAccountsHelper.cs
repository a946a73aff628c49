namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Checks which of the user's accounts the app's pages offer.
    /// </summary>
    public interface ICheckAccountsHelper
    {
    }
}
