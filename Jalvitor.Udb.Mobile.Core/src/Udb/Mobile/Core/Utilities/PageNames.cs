namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The pages a screen goes back to by name.
    /// </summary>
    public static class PageNames
    {
        public const string MyExternalAccountsPage = nameof(MyExternalAccountsPage);
        public const string ExternalInvestmentsAccountsPage = nameof(ExternalInvestmentsAccountsPage);

        /// <summary>The dialog page a screen's question is shown on.</summary>
        public const string DialogModal = nameof(DialogModal);

        /// <summary>The pages any flow opens: the confirmation of a choice.</summary>
        public static class Global
        {
            public const string ConfirmationPage = nameof(ConfirmationPage);
        }
    }
}
