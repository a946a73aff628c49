using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>The enrollment's pages by their index (the home address step opens its next pages by index).</summary>
    public sealed partial class NavigationService
    {
        static readonly Dictionary<PageIndex, Type> IndexedPages = new Dictionary<PageIndex, Type>
        {
            { PageIndex.EnterPersonalInformationPage, typeof(Pages.Enrollment.PersonalInfoPage) },
            { PageIndex.AddHomeAddressPage, typeof(Pages.Enrollment.HomeAddressPage) },
            { PageIndex.HomeAddressPage, typeof(Pages.Enrollment.HomeAddressPage) },
            { PageIndex.ChangeDisclosurePartialPage, typeof(Pages.Enrollment.ChangeDisclosurePartialPage) },
            { PageIndex.ChangeDisclosureLiteBuildPartialPage, typeof(Pages.Enrollment.ChangeDisclosureLiteBuildPartialPage) },
            { PageIndex.RelationshipQuestionsPage, typeof(Pages.Enrollment.RelationshipQuestionsPage) },
        };

        Type _lastLeftPage;

        INavigation IndexedNavigation => Shell.Current?.Navigation ?? Application.Current?.MainPage?.Navigation;

        public Type CurrentViewModelType => IndexedNavigation?.NavigationStack.LastOrDefault()?.BindingContext?.GetType();

        public bool IsNavigatedFromPage(PageIndex page) => _lastLeftPage == IndexedPages[page];

        Page CreateIndexedPage(PageIndex page, IDictionary<string, string> parameters)
        {
            _lastLeftPage = null;
            var created = (Page)Activator.CreateInstance(IndexedPages[page]);
            BindViewModel(created, parameters);
            created.Disappearing += (sender, e) =>
            {
                if (!(IndexedNavigation?.NavigationStack.Contains(created) ?? false))
                    _lastLeftPage = created.GetType();
            };
            return created;
        }

        public Task PushAsync(PageIndex page, IDictionary<string, string> parameters = null)
            => IndexedNavigation.PushAsync(CreateIndexedPage(page, parameters));

        public async Task PopPageTillAsync(PageIndex page)
        {
            var navigation = IndexedNavigation;
            while (navigation.NavigationStack.Count > 1 && navigation.NavigationStack.Last().GetType() != IndexedPages[page])
                await navigation.PopAsync();
        }

        public int FindPageIndex(PageIndex page)
        {
            var stack = IndexedNavigation?.NavigationStack.ToList() ?? new List<Page>();
            var found = stack.FindIndex(shown => shown?.GetType() == IndexedPages[page]);
            return found < 0 ? 0 : found;
        }

        public async Task<bool> OpenInNewStackAfterPosition(int position, PageIndex page, IDictionary<string, string> parameters = null)
        {
            if (!IndexedPages.ContainsKey(page))
                return false;
            var navigation = IndexedNavigation;
            var next = CreateIndexedPage(page, parameters);
            await navigation.PushAsync(next);
            foreach (var after in navigation.NavigationStack.Skip(position + 1).Where(shown => shown != next).ToList())
                navigation.RemovePage(after);
            return true;
        }

        public async Task<object> PushModalPopup(Page popup)
        {
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync((Rg.Plugins.Popup.Pages.PopupPage)popup);
            return popup is Views.Popups.USPSAddressCheckPopup check ? await check.Result : null;
        }
    }
}
