namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The overview's notices: whether the account's notifications were shown, and whether the
    /// estimated activation fee's modal was (the invest tile keys both, by account or application).
    /// </summary>
    public sealed partial class AccountOverviewViewModel
    {
        public bool DisplayedNotifications { get; set; }
        public bool EstimateFeeModal { get; set; }
    }
}
