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
        }
    }
}
