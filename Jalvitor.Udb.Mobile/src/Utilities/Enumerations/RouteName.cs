namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// The routes of the pages the app treats apart; a page's route is its type name with "Page"
    /// replaced by "Route" (PageRouteExtensions.GetRouteName).
    /// </summary>
    public enum RouteName
    {
        None,
        HomeRoute,
        AccountNotificationsAndAlertsRoute,
        DisputeTransactionRoute
    }
}
