namespace Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels
{
    /// <summary>
    /// The screen of the customer's accounts that the linking result screens go back to (the bank
    /// vertical's accounts).
    /// </summary>
    public interface IAccountsDetailsView
    {
    }
}
