using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The keys the buy and sell form hands its values on under, to the review and back.
    /// </summary>
    public static class RouteConstants
    {
        public const string AccountIdKey = nameof(AccountIdKey);
        public const string SelectedFillTypeKey = nameof(SelectedFillTypeKey);
        public const string SelectedFillTypeAdobeKey = nameof(SelectedFillTypeAdobeKey);
        public const string SelectedOrderTypeKey = nameof(SelectedOrderTypeKey);
        public const string LimitPriceKey = nameof(LimitPriceKey);
        public const string GoodUntilKey = nameof(GoodUntilKey);
        public const string NumberOfSharesKey = nameof(NumberOfSharesKey);
        public const string EstimatedCostKey = nameof(EstimatedCostKey);
        public const string EstimatedTitle = nameof(EstimatedTitle);
        public const string IsMutualFundOrEtf = nameof(IsMutualFundOrEtf);
        public const string Symbol = nameof(Symbol);
        public const string JalvitorEliteModel = nameof(JalvitorEliteModel);
        public const string JalvitorEliteKey = nameof(JalvitorEliteKey);
        public const string MarketPriceKey = nameof(MarketPriceKey);
        public const string IsBuyStockKey = nameof(IsBuyStockKey);
        public const string PositionKey = nameof(PositionKey);
    }

    /// <summary>
    /// The keys of a saved buy and sell form (OrderManager).
    /// </summary>
    public static class FormKeys
    {
        public const string SelectedFillType = nameof(SelectedFillType);
        public const string SelectedOrderType = nameof(SelectedOrderType);
        public const string NumberOfShares = nameof(NumberOfShares);
        public const string NumberOfSharesValue = nameof(NumberOfSharesValue);
        public const string NumberOfSharesOnPendingOrders = nameof(NumberOfSharesOnPendingOrders);
        public const string EstimatedCost = nameof(EstimatedCost);
        public const string LimitPriceValue = nameof(LimitPriceValue);
        public const string LimitPrice = nameof(LimitPrice);
        public const string SelectedGoodUntil = nameof(SelectedGoodUntil);
        public const string GoodUntil = nameof(GoodUntil);
    }

    /// <summary>
    /// The forms whose values OrderManager keeps.
    /// </summary>
    public enum RulesEnum
    {
        BuyAndSellStocks
    }

    /// <summary>
    /// The dropdowns of the buy and sell form, each opening its action sheet.
    /// </summary>
    public static class InputFlags
    {
        public const string DropdownOrFillType = nameof(DropdownOrFillType);
        public const string DropdownOrderType = nameof(DropdownOrderType);
        public const string DropdownGoodUntil = nameof(DropdownGoodUntil);
    }

    /// <summary>
    /// The flags of the trade flow kept in the preferences.
    /// </summary>
    public static class PreferenceKeys
    {
        public const string FlowFromReview = nameof(FlowFromReview);
        /// <summary>The RIA client's advisor and firm.</summary>
        public const string RIAName = nameof(RIAName);
        public const string RIAOrganization = nameof(RIAOrganization);
        public const string ShowBuyAndSellFlow = nameof(ShowBuyAndSellFlow);
        public const string IsJalvitorElite = nameof(IsJalvitorElite);
    }

    /// <summary>
    /// The trade flow's routes: each names the page registered under it.
    /// </summary>
    public static class DashboardRoutes
    {
        public const string BuyAndSellReviewTrade = nameof(Pages.Invest.BuyAndSellReviewPage);
        public const string AddInvestmentAccount = nameof(AddInvestmentAccount);
    }

    public static class TradingViewPageConstants
    {
        public const string ORDERCONFIRMATION = nameof(Pages.Invest.BuyAndSellConfirmationPage);
        public const string ISFROMSECONDARY = nameof(ISFROMSECONDARY);
    }

    public static class ParameterConstants
    {
        public const string ORDER_REQUEST = nameof(ORDER_REQUEST);
    }

    /// <summary>
    /// The order statuses (their codes) that no longer hold shares.
    /// </summary>
    public static class JalvitorOrderStatus
    {
        public const string Filled = nameof(Filled);
        public const string Cancelled = nameof(Cancelled);
        public const string PendingCancel = nameof(PendingCancel);
    }

    /// <summary>
    /// The states of the trade flow that the analytics record.
    /// </summary>
    public static class AdobeFlags
    {
        public const string MsgChkShowReview = nameof(MsgChkShowReview);
        public const string INVLimitBuy = nameof(INVLimitBuy);
        public const string MsgChkOrderReview = nameof(MsgChkOrderReview);
        public const string MsgTostcheckout = nameof(MsgTostcheckout);
        public const string NLSToConfirmOrder = nameof(NLSToConfirmOrder);
    }

    /// <summary>
    /// The trade flow's texts, read by entry name from the text resources.
    /// </summary>
    public static class Text
    {
        public static string USFRLimitOrderIsJalvitorEliteInvalidMessage => TextResources.ResourceManager.GetString(nameof(USFRLimitOrderIsJalvitorEliteInvalidMessage));
        public static string PartialOrderWarningTitle => TextResources.ResourceManager.GetString(nameof(PartialOrderWarningTitle));
        public static string PartialOrderWarningMessage => TextResources.ResourceManager.GetString(nameof(PartialOrderWarningMessage));
    }

    public static class DialogMessageConstants
    {
        public static string TITLEEXITTRADEPROCESS => TextResources.ResourceManager.GetString(nameof(TITLEEXITTRADEPROCESS));
        public static string TITLEEXITTRADEPROCESSDESCRIPTION => TextResources.ResourceManager.GetString(nameof(TITLEEXITTRADEPROCESSDESCRIPTION));
        public static string BUTTON_OK => Constant.Ok;
        public static string BUTTON_CANCEL => Constant.Cancel;
    }
}
