/*
 * Names the navigation targets and popups of the card screens, and turns each navigation target
 * into the route string that opens its page. Route maps six of the eight targets to a fixed page
 * route, and the rest use their own names.
 */
namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>The pages the card screens open, each by the route of the page its name gives.</summary>
    public enum NavigationPageRequest
    {
        ManageDebitCard,
        ManageDebitCard_OrderNewCard,
        ManageDebitCardTravelScheduleGoToTravelListFromCardDetails,
        ManageDebitCardTravelScheduleAddTravelPlansFromCardDetails,
        DebitCardRequestLimitFromManageCard,
        DebitCardDailyLimits,
        Trinet,
        MyMarketingProductDetails,
    }

    /// <summary>The popups a card action asks through.</summary>
    public enum PopupPageRequest
    {
        ConfirmationPopup,
        DebitCardAlert,
    }

    public static class NavigationPageRequestRoutes
    {
        /// <summary>
        /// Targets with no case fall to ToString, so DebitCardDailyLimits routes to
        /// "DebitCardDailyLimits" and Trinet to "Trinet". A member added without a case will also
        /// route by its name.
        /// </summary>
        public static string Route(this NavigationPageRequest request) => request switch
        {
            NavigationPageRequest.ManageDebitCard => "ManageDebitCardPage",
            NavigationPageRequest.ManageDebitCard_OrderNewCard => "OrderDebitCardPage",
            NavigationPageRequest.ManageDebitCardTravelScheduleGoToTravelListFromCardDetails => "ScheduledTravelListPage",
            NavigationPageRequest.ManageDebitCardTravelScheduleAddTravelPlansFromCardDetails => "ScheduleNewTravelPage",
            NavigationPageRequest.DebitCardRequestLimitFromManageCard => "RequestLimitIncreasePage",
            NavigationPageRequest.MyMarketingProductDetails => "ProductsServicesDetailsContainerPage",
            _ => request.ToString(),
        };
    }
}
