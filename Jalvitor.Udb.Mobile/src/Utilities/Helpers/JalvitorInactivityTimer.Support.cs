using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>The app's services as its container makes them (the inactivity timer's).</summary>
    public static class DependencyResolver
    {
        public static T ResolveService<T>() => ViewModelLocator.Resolve<T>();
    }

    /// <summary>The inactivity timer's last wait, in milliseconds.</summary>
    public static class TimerCNST
    {
        public static int Message { get; set; }
    }

    /// <summary>The device's id the session's renewal is made for.</summary>
    public static class JalvitorVariables
    {
        public static string DeviceId { get; set; }
    }

    public static class RefreshTokenHelperSessionExtensions
    {
        extension(IRefreshTokenHelper helper)
        {
            /// <summary>
            /// The session is over (0: the inactivity limit passed, 1: no renewed token, 2: the renewal
            /// failed): its token is marked expired and the user goes back to the login page.
            /// </summary>
            public Task HandleInvalidSession(int reason = 0)
            {
                DependencyResolver.ResolveService<IPreferencesService>().IsTokenExpired = true;
                return App.Instance.NavigationManager.LogoutNavigateToLandingAsync();
            }
        }
    }
}
