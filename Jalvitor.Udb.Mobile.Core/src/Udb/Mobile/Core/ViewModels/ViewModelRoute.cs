using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// A screen to go to (INavigationService.NavigateToAsync(ViewModelRoute)): its page under
    /// PageKey, the page its stack starts from under RootPageKey, and the values it opens with.
    /// </summary>
    public sealed class ViewModelRoute
    {
        public const string RootPageKey = nameof(RootPageKey);
        public const string PageKey = nameof(PageKey);

        public Dictionary<string, string> Parameters { get; set; } = new Dictionary<string, string>();
    }
}
