namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The names of the analytics events the screens send (INavigationService.SendAnalyticsEvent),
    /// each named after its use.
    /// </summary>
    public static class EventTitles
    {
        public const string BACK_BUTTON_PRESSED = nameof(BACK_BUTTON_PRESSED);
        public const string SAVE_BUTTON_PRESSED = nameof(SAVE_BUTTON_PRESSED);
        public const string LOGOUT_BUTTON_PRESSED = nameof(LOGOUT_BUTTON_PRESSED);
        public const string EDITSSN_SCREEN_NAME = nameof(EDITSSN_SCREEN_NAME);
        public const string SSN_NUMBER_EYE_ICON_PRESSED = nameof(SSN_NUMBER_EYE_ICON_PRESSED);
        public const string SSN_NUMBER_TEXTFIELD_EDITED = nameof(SSN_NUMBER_TEXTFIELD_EDITED);
        public const string SSN_NUMBER_TEXTFIELD_PRESSED = nameof(SSN_NUMBER_TEXTFIELD_PRESSED);
        public const string WrongProductCodeErrorViewExitButtonClicked = nameof(WrongProductCodeErrorViewExitButtonClicked);
    }

    /// <summary>
    /// The names of the screens the analytics events are sent from.
    /// </summary>
    public static class PageTitles
    {
        public const string Dashboard = nameof(Dashboard);
        public const string LoginEnroll = nameof(LoginEnroll);
        public const string EditSSNPopup = nameof(EditSSNPopup);
        public const string CriticalError = nameof(CriticalError);
        public const string SelectWebSite = nameof(SelectWebSite);
        public const string WrongProductCode = nameof(WrongProductCode);
    }

    /// <summary>
    /// The values the enrollment's analytics events carry (IVerticalsHelpers.SendEnrollmentAnalytics).
    /// </summary>
    public static class EnrollmentValuesConstants
    {
        public const string StepTypeText = "Step";
        public const string ExitButtonClicked = "Exit Button Clicked";
        public const string ToExit = "To Exit";
        public const string ChatClickClicked = "Chat Click Clicked";
        public const string ContactUsClickTypeClicked = "Contact Us Clicked";
        public const string WarningClickConfirmationCode = "Warning Click Confirmation Code";
        public const string StepContactPhoneNumber = "Contact Phone Number";
        public const string StepContactPhoneNumberPhoneText = "Phone";
        public const string NoApplicationCreatedDueInternalErrors = "No Application Created Due To Internal Errors";
    }

    /// <summary>
    /// Runs a task whose result and failure the caller doesn't wait for.
    /// </summary>
    public static class TryCatch
    {
        public static async void IgnoreTaskResult(System.Func<System.Threading.Tasks.Task> action)
        {
            try
            {
                await action();
            }
            catch (System.Exception exception)
            {
                System.Diagnostics.Debug.WriteLine(exception);
            }
        }
    }
}
