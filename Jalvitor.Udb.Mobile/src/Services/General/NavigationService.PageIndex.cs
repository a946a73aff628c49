/*
 * Opens and tracks the enrollment's indexed pages: each PageIndex names a page type, and the page
 * made from it is bound to its parameters and pushed on the shell's navigation, or on the main
 * page's. The last page made is kept, so IsNavigatedFromPage can report once that it has left the
 * stack. PopPageTillAsync, FindPageIndex and OpenInNewStackAfterPosition find their stack
 * positions by these types.
 */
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
        /// <summary>
        /// Two indexes map to the same address page. An index missing here throws in the lookups
        /// below, except in OpenInNewStackAfterPosition, which checks for it first.
        /// </summary>
        static readonly Dictionary<PageIndex, Type> IndexedPages = new Dictionary<PageIndex, Type>
        {
            { PageIndex.EnterPersonalInformationPage, typeof(Pages.Enrollment.PersonalInfoPage) },
            { PageIndex.AddHomeAddressPage, typeof(Pages.Enrollment.HomeAddressPage) },
            { PageIndex.HomeAddressPage, typeof(Pages.Enrollment.HomeAddressPage) },
            { PageIndex.ChangeDisclosurePartialPage, typeof(Pages.Enrollment.ChangeDisclosurePartialPage) },
            { PageIndex.ChangeDisclosureLiteBuildPartialPage, typeof(Pages.Enrollment.ChangeDisclosureLiteBuildPartialPage) },
            { PageIndex.RelationshipQuestionsPage, typeof(Pages.Enrollment.RelationshipQuestionsPage) },
        };

        /// <summary>
        /// Set by each CreateIndexedPage call and cleared once IsNavigatedFromPage has reported
        /// that it was left.
        /// </summary>
        Page _lastIndexedPage;

        /// <summary>
        /// Prefers the shell's navigation, falls back to the main page's, and is null when neither
        /// exists.
        /// </summary>
        INavigation IndexedNavigation => Shell.Current?.Navigation ?? Application.Current?.MainPage?.Navigation;

        public Type CurrentViewModelType => IndexedNavigation?.NavigationStack.LastOrDefault()?.BindingContext?.GetType();

        /// <summary>Whether the page of that index, the last one opened, was left (it is off the stack); answered once.</summary>
        public bool IsNavigatedFromPage(PageIndex page)
        {
            // Compares by type only, so the address page answers for both address indexes. With no
            // navigation at all, the page counts as left.
            var left = _lastIndexedPage?.GetType() == IndexedPages[page] && !(IndexedNavigation?.NavigationStack.Contains(_lastIndexedPage) ?? false);
            if (left)
                _lastIndexedPage = null;
            return left;
        }

        Page CreateIndexedPage(PageIndex page, IDictionary<string, string> parameters)
        {
            var created = (Page)Activator.CreateInstance(IndexedPages[page]);
            _lastIndexedPage = created;
            BindViewModel(created, parameters);
            // A page of the step with no view model of its own shows the step's (the address the disclosure is about).
            created.BindingContext ??= IndexedNavigation?.NavigationStack.LastOrDefault()?.BindingContext;
            return created;
        }

        public Task PushAsync(PageIndex page, IDictionary<string, string> parameters = null)
            => IndexedNavigation.PushAsync(CreateIndexedPage(page, parameters));

        public async Task PopPageTillAsync(PageIndex page)
        {
            var navigation = IndexedNavigation;
            // Stops at the root page even when no page of that type is on the stack, so the last
            // page is never popped.
            while (navigation.NavigationStack.Count > 1 && navigation.NavigationStack.Last().GetType() != IndexedPages[page])
                await navigation.PopAsync();
        }

        public int FindPageIndex(PageIndex page)
        {
            var stack = IndexedNavigation?.NavigationStack.ToList() ?? new List<Page>();
            var found = stack.FindIndex(shown => shown?.GetType() == IndexedPages[page]);
            // A type that is not on the stack yields 0, the root's position.
            return found < 0 ? 0 : found;
        }

        /// <summary>
        /// Opens the page after the position, the pages after it taken off; a workflow step (the next step the workflow
        /// answered last, as kept) through the workflow's route.
        /// </summary>
        public async Task<bool> OpenInNewStackAfterPosition(int position, PageIndex page, IDictionary<string, string> parameters = null)
        {
            // The stored next step is placed where CreateWorkflowStepPage looks for a handed
            // application, which it takes and removes.
            if (page == PageIndex.EnrollmentWorkflowStep)
                _navigationParameters[Utilities.Constants.Constant.EnrollmentWorkflowUri] = new Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowApplication
                {
                    WorkflowStep = (await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageManager>()
                        .GetLocalStorageDataAsync<Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse>())?.WorkflowData?.NextStep
                };
            else if (!IndexedPages.ContainsKey(page))
                return false;
            var navigation = IndexedNavigation;
            var next = page == PageIndex.EnrollmentWorkflowStep ? CreateWorkflowStepPage() : CreateIndexedPage(page, parameters);
            await navigation.PushAsync(next);
            // The new page is pushed first, then every page after the position except it is
            // removed. For example, [A, B, C] with position 0 becomes [A, B, C, N] and then [A,
            // N].
            foreach (var after in navigation.NavigationStack.Skip(position + 1).Where(shown => shown != next).ToList())
                navigation.RemovePage(after);
            return true;
        }

        public async Task<object> PushModalPopup(Page popup)
        {
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync((Rg.Plugins.Popup.Pages.PopupPage)popup);
            // Only the address check popup gives a result, awaited until it is set. Any other
            // popup returns null as soon as it is pushed.
            return popup is Views.Popups.USPSAddressCheckPopup check ? await check.Result : null;
        }
    }
}
