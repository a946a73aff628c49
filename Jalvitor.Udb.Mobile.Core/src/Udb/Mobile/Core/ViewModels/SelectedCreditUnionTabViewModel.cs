using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The screen the add-account sheet opens (route PageRegistration.NavigationTargets.AccountCreditUnionTab):
    /// the page it was opened from and the brand's tabs, as the sheet hands them in its query.
    /// </summary>
    public sealed class SelectedCreditUnionTabViewModel : BaseViewModel, IQueryAttributable
    {
        private string _page;
        private string _tabs;

        public string Page { get => _page; set => SetProperty(ref _page, value); }

        public string Tabs { get => _tabs; set => SetProperty(ref _tabs, value); }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(nameof(Page), out var page))
                Page = System.Net.WebUtility.UrlDecode(page);
            if (query.TryGetValue(nameof(Tabs), out var tabs))
                Tabs = System.Net.WebUtility.UrlDecode(tabs);
        }
    }
}
