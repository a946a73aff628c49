namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// Shell route names that view models navigate to by name.
    /// </summary>
    public static class Routes
    {
        public const string SetupP2PRoute = "SetupP2P";
        public const string ReviewP2PTransferRoute = "ReviewP2PTransfer";
        public const string MessageP2PRoute = "MessageP2P";
        public const string ContactListRoute = "ContactList";
        public const string MessagesCardRoute = "MessagesCard";
        public const string StatementsDocumentsDestination = nameof(Constants.CoreConstants.StatementsDocumentsListPageKey);
    }
}
