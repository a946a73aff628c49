/*
 * Holds the string keys and route names that the invest, transfer and banking screens share. Each
 * constant's value comes from nameof, so it is its own name, and renaming a constant also changes
 * the string used at runtime. NavigationKey, TransferAppRoute and InvestAppRoute are partial and
 * are also declared alongside NavigationKey and AppRoutes. A name added here must not clash with
 * one there, since each class is a single type.
 */
namespace Jalvitor.Elrilia.Mobile.Core.Constants
{
    /// <summary>
    /// Keys of the navigation parameters the invest and transfer screens hand each other.
    /// </summary>
    public static partial class NavigationKey
    {
        /// <summary>
        /// Because the value comes from nameof, a renamed constant no longer matches any literal
        /// "Account" string still used to write or read the same parameter.
        /// </summary>
        public const string Account = nameof(Account);
        public const string BrokerageFundingAccount = nameof(BrokerageFundingAccount);
        public const string IsFromSecondaryNav = nameof(IsFromSecondaryNav);
        public const string IsValidForm = nameof(IsValidForm);
        public const string MessageCenter = nameof(MessageCenter);
        public const string Order = nameof(Order);
        public const string OrderGuid = nameof(OrderGuid);
        public const string Payload = nameof(Payload);
        public const string Status = nameof(Status);
        public const string Transparent = nameof(Transparent);
    }

    /// <summary>
    /// Routes of the brokerage transfer screens.
    /// </summary>
    public static partial class TransferAppRoute
    {
        public const string ReviewAndSubmitBrokerageTransferRequest = nameof(ReviewAndSubmitBrokerageTransferRequest);
        public const string TermsBrokerageTransferRequest = nameof(TermsBrokerageTransferRequest);
    }

    /// <summary>
    /// Routes of the invest screens.
    /// </summary>
    public static partial class InvestAppRoute
    {
        public const string OrdersDetails = nameof(OrdersDetails);
    }

    /// <summary>
    /// Routes of the banking screens.
    /// </summary>
    public static partial class BankingAppRoute
    {
        /// <summary>
        /// Holds the same text as NavigationKey.MessageCenter, so the two compare equal as strings,
        /// and a check on the raw value can't tell this route from that parameter key.
        /// </summary>
        public const string MessageCenter = nameof(MessageCenter);
        public const string NavigationShellRoute = nameof(NavigationShellRoute);
    }

    /// <summary>
    /// Keys of the texts the invest screens look up in the app's text resources.
    /// </summary>
    public static partial class LocalText
    {
        /// <summary>
        /// Each value is the resource key that is looked up, so the matching text resource must
        /// carry exactly this name.
        /// </summary>
        public const string BrokerageTransfer_AccountNotFound_LinkUrl = nameof(BrokerageTransfer_AccountNotFound_LinkUrl);
        public const string BrokerageTransfer_Details_AccountFooter = nameof(BrokerageTransfer_Details_AccountFooter);
        public const string BrokerageTransfer_Details_AccountTitle = nameof(BrokerageTransfer_Details_AccountTitle);
        public const string BrokerageTransfer_Details_DetailsDescription = nameof(BrokerageTransfer_Details_DetailsDescription);
        public const string BrokerageTransfer_Details_DetailsTitle = nameof(BrokerageTransfer_Details_DetailsTitle);
        public const string BrokerageTransfer_Review_DocumentsDescription = nameof(BrokerageTransfer_Review_DocumentsDescription);
        public const string BrokerageTransfer_Review_DocumentsTitle = nameof(BrokerageTransfer_Review_DocumentsTitle);
        /// <summary>
        /// These four pick the wording for the time since an order executed, matching the day,
        /// hour, minute and second spans in PageConstant.
        /// </summary>
        public const string Invest_OrderConfirm_ExecutedDaysMessage = nameof(Invest_OrderConfirm_ExecutedDaysMessage);
        public const string Invest_OrderConfirm_ExecutedHourMessage = nameof(Invest_OrderConfirm_ExecutedHourMessage);
        public const string Invest_OrderConfirm_ExecutedMinutesMessage = nameof(Invest_OrderConfirm_ExecutedMinutesMessage);
        public const string Invest_OrderConfirm_ExecutedSecondsMessage = nameof(Invest_OrderConfirm_ExecutedSecondsMessage);
        public const string Invest_OrderConfirm_OrderType_Limit = nameof(Invest_OrderConfirm_OrderType_Limit);
        public const string Invest_OrderConfirm_OrderType_LimitOnClose = nameof(Invest_OrderConfirm_OrderType_LimitOnClose);
        public const string Invest_OrderConfirm_OrderType_Market = nameof(Invest_OrderConfirm_OrderType_Market);
        public const string Invest_OrderConfirm_OrderType_MarketOnClose = nameof(Invest_OrderConfirm_OrderType_MarketOnClose);
        public const string Invest_OrderConfirm_OrderType_Quote = nameof(Invest_OrderConfirm_OrderType_Quote);
    }
}
