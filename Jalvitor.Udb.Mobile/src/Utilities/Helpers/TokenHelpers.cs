using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The sign-in's remembered user: the login page shows it in its user id entry.
    /// </summary>
    public static class TokenHelpers
    {
        public static void SetLoginPreference(string username)
            => AppContainer.Instance.Resolve<IPreferencesService>().Set(BaseViewModel.Constants.Common.LastEmail, username);
    }

    /// <summary>
    /// What a request says of the app it comes from: the platform it runs on.
    /// </summary>
    public static class ContextHelpers
    {
        public static string GetAppContext() => Xamarin.Forms.Device.RuntimePlatform;
    }
}
