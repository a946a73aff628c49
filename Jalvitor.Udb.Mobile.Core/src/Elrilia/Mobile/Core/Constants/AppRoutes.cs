namespace Jalvitor.Elrilia.Mobile.Core.Constants
{
    /// <summary>
    /// Routes of the transfer pages. No value is given anywhere, so each route is its own name.
    /// </summary>
    public static partial class TransferAppRoute
    {
        public const string TermsConfirmationViewBrokerageTransferRequest = nameof(TermsConfirmationViewBrokerageTransferRequest);
    }

    /// <summary>
    /// Routes of the invest pages. No value is given anywhere, so each route is its own name.
    /// </summary>
    public static partial class InvestAppRoute
    {
        public const string WebView = nameof(WebView);
    }
}
