namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The managed portfolio's query keys: whether a page was opened by the set up end target button.
    /// </summary>
    public static class PortfolioManagementViewModel
    {
        public const string IS_FROM_SET_UP_END_TARGET_BUTTON_KEY = "IsFromSetUpEndTargetButton";
    }
}
