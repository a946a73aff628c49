namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// Texts of the menu (greetings, the sign-out sheet, its errors), each valued by its name as the
    /// keys of Constant are.
    /// </summary>
    public static class StringConstants
    {
        public const string GoodMorning = nameof(GoodMorning);
        public const string GoodAfternoon = nameof(GoodAfternoon);
        public const string GoodEvening = nameof(GoodEvening);
        public const string CommonErrorMessage = nameof(CommonErrorMessage);
        public const string AreYouSureYouWantToLogout = nameof(AreYouSureYouWantToLogout);
        public const string Logout = nameof(Logout);
        public const string ErrorMessage = nameof(ErrorMessage);
        public const string Ok = nameof(Ok);
        public const string UpgradeModeHeaderText = nameof(UpgradeModeHeaderText);

        /// <summary>
        /// The products and services screen's texts: the sign-in prompt of a product's button and
        /// the leaving-the-app question.
        /// </summary>
        public const string LoginRequiredMessage = nameof(LoginRequiredMessage);
        public const string LogInMain = nameof(LogInMain);
        public const string NotNowWord = nameof(NotNowWord);
        public const string LeavingAppAlerttitle = nameof(LeavingAppAlerttitle);
        public const string YesText = nameof(YesText);
        public const string NoText = nameof(NoText);

        /// <summary>
        /// The place in a disclaimer where the fee schedule's address goes, and the bank's pages the
        /// screen links (on the back end's address, which serves each).
        /// </summary>
        public const string JalvitorFeeScheduleUrlMacro = "{" + nameof(JalvitorFeeScheduleUrl) + "}";
        public static string JalvitorFeeScheduleUrl => WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(JalvitorFeeScheduleUrl);
        public static string NMLSSiteLink => WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(NMLSSiteLink);
        public static string FinraLink => WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(FinraLink);
        public static string SecuritiesInvestorProtectionCorp => WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(SecuritiesInvestorProtectionCorp);

        /// <summary>
        /// Whether the products screen was opened from the settings tutorial, which its buttons go
        /// back to.
        /// </summary>
        public static bool IsSettingsTutorialPage { get; set; }
    }
}
