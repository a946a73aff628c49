using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.MessageCenter
{
    /// <summary>
    /// The message centre's texts, read from the text store by entry name (null while the store has
    /// none); a text with arguments is the store's format with them.
    /// </summary>
    internal static class Language
    {
        internal static string UdbMobileNamespace => typeof(App).Namespace;
        internal static string MessageCenterLandingPage_WelcomeSubTitle => Text(nameof(MessageCenterLandingPage_WelcomeSubTitle));
        internal static string MessageCenterLandingPage_WelcomeTitle(string firstName)
            => Text(nameof(MessageCenterLandingPage_WelcomeTitle)) is string format ? string.Format(format, firstName) : null;

        private static string Text(string name) => TextResources.ResourceManager.GetString(name, TextResources.Culture);
    }

    /// <summary>
    /// The signed-in customer: the first name the sign-in keeps in the preferences.
    /// </summary>
    internal sealed class UserContext
    {
        internal static UserContext Instance { get; } = new UserContext();
        internal string FirstName => Core.Services.General.Preferences.Get(nameof(FirstName), null);
    }

    /// <summary>
    /// The address the app was last opened with (a banner's link); none until one opens it.
    /// </summary>
    internal static class Host
    {
        internal static string Url { get; set; }
    }

    /// <summary>
    /// The alert banner whose detail modal is open, and the hours of the window it tells of.
    /// </summary>
    internal sealed class Alert
    {
        internal static Alert Banner { get; } = new Alert();
        internal Alert CurrentDetailModalBannerListItem { get; set; }
        internal Alert SelectedAlertBannerListItem { get; set; }
        internal double StartTime { get; set; }
        internal double EndTime { get; set; }
    }

    /// <summary>
    /// Closes a banner of the list's detail modal: the banner is no longer shown.
    /// </summary>
    internal sealed class Implementation
    {
        internal static Implementation ImplementationCurrent { get; } = new Implementation();
        internal void CloseAlertBannerListDetailModal(AlertBannerListItem item, ILayoutManager layoutManager) => item.IsVisibleSwippe = false;
    }

    /// <summary>
    /// The Shell routes of the pages the message centre leaves to, each the page's name.
    /// </summary>
    internal sealed class PageRouteKeys
    {
        internal static PageRouteKeys SwitchAccountPage { get; } = new PageRouteKeys(nameof(SwitchAccountPage));
        private PageRouteKeys(string route) => ShellRegistered = route;
        internal string ShellRegistered { get; }
    }
}
