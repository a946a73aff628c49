namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// Shell route names that view models navigate to by name.
    /// </summary>
    public static class Routes
    {
        public const string SetupP2PRoute = "SetupP2P";
        /// <summary>The password reset's too-many-codes screen.</summary>
        public const string ResetPasswordTooManyRequest = nameof(ResetPasswordTooManyRequest);
        public const string ReviewP2PTransferRoute = "ReviewP2PTransfer";
        public const string MessageP2PRoute = "MessageP2P";
        public const string ContactListRoute = "ContactList";
        public const string MessagesCardRoute = "MessagesCard";
        /// <summary>A transaction's dispute (its first step), the way back that reloads the screen before (told so by its query), and a message's thread.</summary>
        public const string Transaction_Dispute = "DisputeTransactionPage";
        public const string BackAndRefresh = "..?" + ViewModels.BaseViewModel.Constants.BackRefresh + "=" + ViewModels.BaseViewModel.Constants.TrueValue;
        public const string ViewMessages = "MessageLandingPage";
        public const string StatementsDocumentsDestination = nameof(Constants.CoreConstants.StatementsDocumentsListPageKey);

        /// <summary>The modal pages a screen closes by name: a message's attachments.</summary>
        public static class Back
        {
            public static class Modal
            {
                public const string MessageAttachments = "MessageAttachmentsPage";
            }
        }
    }
}
