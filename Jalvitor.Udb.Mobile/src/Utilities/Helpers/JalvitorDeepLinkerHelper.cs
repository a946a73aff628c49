using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The app's own links: a link whose path is the one a page enum's member describes (as
    /// DeepLinkPageEnum does) opens that screen; a tab's link (home, plan, bank, borrow, invest) the
    /// shell's tab, any other screen the route named after its member; a member that names no page
    /// opens nothing.
    /// </summary>
    public sealed class JalvitorDeepLinkerHelper : IJalvitorDeepLinkerHelper
    {
        private readonly INavigationService _navigationService;

        public JalvitorDeepLinkerHelper(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>The links of the shell's tabs (AppShell.xaml's routes).</summary>
        private static readonly string[] Tabs = { nameof(DeepLinkPageEnum.Home), nameof(DeepLinkPageEnum.Plan), nameof(DeepLinkPageEnum.Bank), nameof(DeepLinkPageEnum.Borrow), nameof(DeepLinkPageEnum.Invest) };

        public bool IsInternalLink(string url) => PageOf<DeepLinkPageEnum>(url) != null;

        public Task DoAction(string url) => GoToPageEnum<DeepLinkPageEnum>(url, true);

        public async Task GoToPageEnum<T>(string path, bool isOffers = false)
        {
            var page = PageOf<T>(path);
            if (page == null)
                return;
            if (Tabs.Contains(page))
                await _navigationService.GoToAsync("//" + page);
            else if (_navigationService.HasPage(page))
                await _navigationService.NavigateToAsync(page);
        }

        /// <summary>
        /// The member of the enum whose description is the link's path (a path, or an address's
        /// path), case aside; null when none is.
        /// </summary>
        private static string PageOf<T>(string url)
        {
            if (string.IsNullOrEmpty(url))
                return null;
            var path = Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri.PathAndQuery : url;
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(field => string.Equals(field.GetCustomAttribute<DescriptionAttribute>()?.Description, path, StringComparison.OrdinalIgnoreCase))?.Name;
        }
    }
}
