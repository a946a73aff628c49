namespace Jalvitor.Udb.Mobile.DependencyInjection
{
    /// <summary>
    /// The routes of the direct deposit request's follow-up screens (the request details' button and
    /// a resubmit's steps), each named after its screen; no page is registered under them.
    /// </summary>
    public static partial class ViewModelLocator
    {
        public const string SwitchAuthorizationSubmitFiledScreen = nameof(SwitchAuthorizationSubmitFiledScreen);
        public const string SwitchProgressDetailScreen = nameof(SwitchProgressDetailScreen);
        public const string SwitchOriginalWarningScreen = nameof(SwitchOriginalWarningScreen);
    }

    /// <summary>
    /// The routes of the debit card screens the linked cards and activation screens open, each
    /// named after its screen; no page is registered under them.
    /// </summary>
    public static partial class ViewModelLocator
    {
        public const string ActivateDebitCardPage = nameof(ActivateDebitCardPage);
        public const string DebitCardDetailsPage = nameof(DebitCardDetailsPage);
        public const string DebitCardListPage = nameof(DebitCardListPage);
    }

    /// <summary>
    /// The routes the wire amount screen opens: the wire's information and its fee's.
    /// </summary>
    public static partial class ViewModelLocator
    {
        public static class MoveMoney
        {
            public const string WireTransferPopUp = nameof(Pages.MoveMoney.WiresTransfer.AboutWirePage);
            public const string WireTransferFee = nameof(Pages.MoveMoney.WiresTransfer.AboutWireTransferFeePage);
        }
    }
}
