using System;
using System.Linq;
using System.Threading;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.RestToolKit
{
    /// <summary>How long a request may take, and the token that cancels it (-1 ms: no limit).</summary>
    public sealed class CancellationOptions
    {
        public CancellationOptions(TimeSpan timeout, CancellationToken cancellationToken)
        {
            Timeout = timeout;
            CancellationToken = cancellationToken;
        }

        public TimeSpan Timeout { get; }
        public CancellationToken CancellationToken { get; }
    }
}

namespace Jalvitor.Udb.Mobile.Helpers
{
    public static class CommonFeatures
    {
        /// <summary>The UTC date and time of a count of seconds since 1 January 1970.</summary>
        public static DateTime TryGetDateTimeOffsetFromUnixEpoch(long seconds)
            => DateTimeOffset.FromUnixTimeSeconds(seconds).UtcDateTime;
    }
}

namespace Jalvitor.Identity.Client
{
    /// <summary>
    /// The signed-in user: one while the UDB client holds the session's token, named by the user ID
    /// the sign-in was made with (none when no one is signed in).
    /// </summary>
    public static class AuthenticatedUserHelper
    {
        public sealed class AuthenticatedUser
        {
            public UserInfo UserInfo { get; set; }
        }

        public sealed class UserInfo
        {
            public string UserId { get; set; }
        }

        public static AuthenticatedUser GetAuthenticatedUser()
        {
            var container = AppContainer.Instance;
            if (string.IsNullOrEmpty(container?.Resolve<IUdbManagerService>()?.AuthService.AuthenticationToken))
                return null;
            var userId = container.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService>().Get(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.Common.LastEmail, string.Empty);
            return new AuthenticatedUser { UserInfo = new UserInfo { UserId = userId } };
        }
    }
}

namespace Jalvitor.Udb.Mobile.Extensions
{
    /// <summary>
    /// The signed-in customer: signed in while the session's token is held; the app tells no
    /// business customer apart, so a signed-in customer is a personal one.
    /// </summary>
    public static class UserExtensions
    {
        public static bool IsAuthenticated() => Jalvitor.Identity.Client.AuthenticatedUserHelper.GetAuthenticatedUser() != null;

        public static bool IsBusinessUser() => false;

        public static bool IsPersonalUser() => IsAuthenticated() && !IsBusinessUser();

        /// <summary>A flag read as a condition (true when set).</summary>
        public static bool IsTrue(this bool value) => value;
    }

    /// <summary>Whether a customer is signed in (the session's user is held).</summary>
    public static class AuthenticationStatus
    {
        public static bool IsAuthenticated => UserExtensions.IsAuthenticated();
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments
{
    /// <summary>
    /// The statements screens' events: tracked through App Center's analytics; a page is named by its type.
    /// </summary>
    public static class Analytics
    {
        public static void TrackEvent(string name, System.Collections.Generic.IDictionary<string, string> properties = null)
            => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name, properties);

        public static string GetPageType(Xamarin.Forms.Page page) => page?.GetType().Name;
    }
}
