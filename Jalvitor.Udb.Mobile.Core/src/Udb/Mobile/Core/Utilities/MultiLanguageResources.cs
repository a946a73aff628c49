namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Texts of the security question screen, each valued by its name as the keys of the text
    /// store are.
    /// </summary>
    public static class MultiLanguageResources
    {
        public const string SecurityQuestion_Title = nameof(SecurityQuestion_Title);
        public const string RIA6Days_Msg_Security_Question = nameof(RIA6Days_Msg_Security_Question);
        public const string Security_Question_Click_Here = nameof(Security_Question_Click_Here);
        public const string SecurityQuestion_Select_Option = nameof(SecurityQuestion_Select_Option);
        public const string Securtiy_Question_Sucessfully_Updated = nameof(Securtiy_Question_Sucessfully_Updated);
    }

    /// <summary>
    /// How long a standard toast shows.
    /// </summary>
    public static class ConstantValue
    {
        public const double STANDARD_TOAST_MESSAGE_TIME_IN_SEC = 3;
    }

    /// <summary>
    /// Tags the screen shown for the analytics service.
    /// </summary>
    public static class AnalyticsHelper
    {
        public static void TaggingIdentifier(string screen)
            => Helpers.AppContainer.Instance.Resolve<Interfaces.General.IAnalyticService>().TrackEventAsync(screen);

        /// <summary>Tags the investment answers' screen (the recommended portfolio shown from them).</summary>
        public static void InvestmentAnswersAnalytics() => TaggingIdentifier(nameof(InvestmentAnswersAnalytics));
    }
}
