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
    }
}
