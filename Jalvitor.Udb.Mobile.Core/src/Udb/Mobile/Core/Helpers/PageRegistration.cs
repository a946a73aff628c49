namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The routes the sheets navigate to (and the pages they report from), each its own name.
    /// </summary>
    public static class PageRegistration
    {
        public class NavigationTargets
        {
            protected NavigationTargets() { }

            /// <summary>The accounts page (the page an add-account sheet is opened from).</summary>
            public const string MyAccounts = nameof(MyAccounts);
            /// <summary>The screen of the bank's tabs an account is opened under.</summary>
            public const string AccountCreditUnionTab = nameof(AccountCreditUnionTab);
            /// <summary>The add funds sheet's screens: the loading and alert modals, the check deposit (its instructions first), the transfer form (the funding's first step) and the error screen.</summary>
            public const string LoadingContent = nameof(LoadingContent);
            public const string Alert = nameof(Alert);
            public const string RemoteDepositInstructions = nameof(Jalvitor.Udb.Mobile.Utilities.Enumerations.DeepLinkPageEnum.MakeDeposit);
            public const string StepOne = ViewModels.BaseViewModel.Constants.Navigation.TRANSFER_FUNDS_PAGE;
            public const string ErrorFlow = nameof(ErrorFlow);
            public const string DeleteAccountsDrawer = nameof(DeleteAccountsDrawer);
            public const string AccountErrorDetailsContent = nameof(AccountErrorDetailsContent);
            public const string PendingAccountContent = nameof(PendingAccountContent);
        }
    }
}
