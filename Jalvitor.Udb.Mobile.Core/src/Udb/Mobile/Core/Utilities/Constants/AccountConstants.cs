namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The names of the account modules whose lists the notify-to-update service flags.
    /// </summary>
    public static class AccountConstants
    {
        public const string AccountsModule = nameof(AccountsModule);
        public const string DashboardModule = nameof(DashboardModule);
        public const string ManageAccountModule = nameof(ManageAccountModule);
        public const string AccountDetailsModule = nameof(AccountDetailsModule);
        public const string AccountFiltersAndOrderModule = nameof(AccountFiltersAndOrderModule);
        public const string AccountBalancesModule = nameof(AccountBalancesModule);
    }
}
