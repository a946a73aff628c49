using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    /// <summary>
    /// The enrollment's error texts, read from the app's text store by their names.
    /// </summary>
    public static class EnrollErrorHandlingService
    {
        public static class EnrollStringsConst
        {
            public static string LaunchApplicationErrorTitle => AppResources.LaunchApplicationErrorTitle;
            public static string LaunchApplicationErrorBody => AppResources.LaunchApplicationErrorBody;
        }
    }
}
