namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Fixed strings of the error reports.
    /// </summary>
    public static class StringConstants
    {
        /// <summary>
        /// The page path ErrorService reports tracked errors under.
        /// </summary>
        public const string HygieneTrackError = nameof(HygieneTrackError);

        /// <summary>An account number of none: two zero digits.</summary>
        public const string ZeroDigits = "00";

        /// <summary>The managed portfolio target allocation screen's text keys.</summary>
        public const string ManagedPortfoliosSeeEndTargetAgainText = nameof(ManagedPortfoliosSeeEndTargetAgainText);
        public const string ManagedPortfoliosSetupMyPortfolioText = nameof(ManagedPortfoliosSetupMyPortfolioText);
        public const string ManagedPortfoliosPortfolioUpdatedTargetToastText = nameof(ManagedPortfoliosPortfolioUpdatedTargetToastText);
        public const string ManagedPortfoliosSeeMyMilestone1Text = nameof(ManagedPortfoliosSeeMyMilestone1Text);
        public const string ManagedPortfoliosSeeMyMilestone2Text = nameof(ManagedPortfoliosSeeMyMilestone2Text);
        public const string ManagedPortfoliosManageMyEndTargetToastText = nameof(ManagedPortfoliosManageMyEndTargetToastText);
        public const string ManagedPortfoliosCanSetAsText = nameof(ManagedPortfoliosCanSetAsText);
        public const string ManagedPortfoliosCanSetEndAsText = nameof(ManagedPortfoliosCanSetEndAsText);
    }
}
