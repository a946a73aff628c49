/*
 * Gives the view models more ways to call the same navigation. Many members only forward, under
 * another name, to GoBackAsync, PopAsync, NavigateToAsync, GoToAsync or the popup and modal
 * helpers. The others edit Navigation.NavigationStack or ModalStack directly. Values handed back
 * go through Remember, which copies them into the one NavigationParameters store that
 * GetQueryParameter later reads, and then through Serialized, which turns each value into JSON
 * text for a Shell query. GoTo keeps string values as they are instead, builds the page from the
 * mappings table and binds its view model with BindViewModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// The other forms in which the view models call the navigation: the backs and pops, the
    /// values handed on, and the stack edits, over the same Shell navigation.
    /// </summary>
    public sealed partial class NavigationService
    {
        /// <summary>
        /// The one store behind NavigationParameters and GetQueryParameter. It is readonly, so it
        /// stays the same instance for the service's life. Remember replaces its whole content each
        /// time it is given a dictionary, so it holds only the values of the last remembering
        /// navigation.
        /// </summary>
        readonly Dictionary<string, object> _navigationParameters = new Dictionary<string, object>();

        /// <summary>
        /// Hands out the live store, not a copy, so a caller that adds to it changes what
        /// GetQueryParameter returns.
        /// </summary>
        public IDictionary<string, object> NavigationParameters => _navigationParameters;

        /// <summary>
        /// A null key is checked first because Dictionary.TryGetValue throws ArgumentNullException
        /// on it. A null key and an absent key both give null rather than throwing, and the result
        /// is dynamic, so a caller's casts are checked only at run time.
        /// </summary>
        public dynamic GetQueryParameter(string key)
            => key != null && _navigationParameters.TryGetValue(key, out var value) ? value : null;

        /// <summary>
        /// Null when there is no current Shell or it has no state yet.
        /// </summary>
        public Uri CurrentPageUri => Shell.Current?.CurrentState?.Location;

        /// <summary>
        /// Keeps the values in NavigationParameters (null leaves the last ones) and hands them on.
        /// </summary>
        IDictionary<string, object> Remember(IDictionary<string, object> parameters)
        {
            // The reference check matters when a caller passes NavigationParameters itself:
            // clearing would empty the source before the copy, leaving the store empty. A null
            // argument keeps the last values.
            if (parameters != null && !ReferenceEquals(parameters, _navigationParameters))
            {
                // Cleared first so keys of an earlier navigation don't linger. For example, a
                // store of {a, b} given {b} becomes {b}.
                _navigationParameters.Clear();
                foreach (var parameter in parameters)
                    _navigationParameters[parameter.Key] = parameter.Value;
            }
            // Returns the caller's own dictionary, or null, so the serialising step that follows
            // works on the same values the store now holds.
            return parameters;
        }

        /// <summary>
        /// Every value is run through JSON, strings included, so "abc" becomes "\"abc\"" with its
        /// quotes and 5 becomes "5". Null parameters give a null query. Keys can't collide because
        /// the source is already a dictionary.
        /// </summary>
        static IDictionary<string, string> Serialized(IDictionary<string, object> parameters)
            => parameters?.ToDictionary(p => p.Key, p => JsonConvert.SerializeObject(p.Value));

        /// <summary>
        /// These three back navigations call GoBackAsync with no values, so NavigationParameters
        /// keeps what it last held.
        /// </summary>
        public Task NavigateToPreviousAsync() => GoBackAsync();
        public Task GoBackAnyTimeAsync() => GoBackAsync();
        public Task PopAndPushPage() => GoBackAsync();
        public Task Pop() => PopAsync();

        /// <summary>
        /// Reports whether anything was popped, so a caller can act when the page is the only one.
        /// </summary>
        public async Task<bool> TryPopPage()
        {
            // One page means only the root is left, and an empty stack has nothing at all, so
            // either returns false without popping.
            if (Navigation.NavigationStack.Count < 2)
                return false;
            await PopAsync();
            return true;
        }

        /// <summary>
        /// Order matters: Remember stores the values first, then Serialized builds the query from
        /// the same dictionary. Null parameters go back with no query and leave the store as it
        /// was.
        /// </summary>
        public Task GoBackWithParametersAsync(IDictionary<string, object> parameters)
            => GoBackAsync(Serialized(Remember(parameters)));

        /// <summary>
        /// Cast&lt;DictionaryEntry&gt; expects the non-generic dictionary's enumerator to yield
        /// DictionaryEntry items. Each key becomes its ToString text, so two keys with the same
        /// text, such as 1 and "1", make ToDictionary throw ArgumentException.
        /// </summary>
        public Task NavigateBackToPage(IDictionary parameters)
            => GoBackWithParametersAsync(parameters?.Cast<DictionaryEntry>().ToDictionary(p => p.Key.ToString(), p => p.Value));

        /// <summary>
        /// Goes back to the topmost page whose class name, not its route or full name, equals
        /// pageName, and hands it the values through the same Remember and Serialized steps.
        /// </summary>
        public Task PopToPage(string pageName, IDictionary<string, object> parameters = null)
        {
            var stack = Navigation.NavigationStack;
            // FindLastIndex picks the topmost page when the same type appears more than once. Null
            // entries in the stack are skipped.
            var index = stack.ToList().FindLastIndex(p => p != null && p.GetType().Name == pageName);
            // An unknown name, or a page that is already on top, completes at once without
            // navigating, so Remember doesn't run and the store keeps its values.
            if (index < 0 || index == stack.Count - 1)
                return Task.CompletedTask;
            // One ".." for each page above the target. For example, with five pages and the target
            // at index 2, the route is "../.." because 5 - 1 - 2 = 2.
            var back = string.Join("/", Enumerable.Repeat("..", stack.Count - 1 - index));
            return GoToAsync(back + ToQuery(Serialized(Remember(parameters))));
        }

        public Task LaunchViewModelAndRemoveFromStack<TViewModel>()
        {
            // Finds the page by its binding context rather than its type, taking the topmost one.
            var page = Navigation.NavigationStack.LastOrDefault(p => p?.BindingContext is TViewModel);
            // Pops to that page by its type name. When no page in the stack has such a view model,
            // it goes all the way to the root.
            return page != null ? PopToPage(page.GetType().Name) : PopToRootAsync();
        }

        public async Task NavigateToAndRemovePrevious<TViewModel>(IDictionary<string, object> parameters)
        {
            // The top page is captured before navigating because afterwards it is no longer on
            // top. An empty stack leaves nothing to remove.
            var previous = Navigation.NavigationStack.LastOrDefault();
            await NavigateToAsync<TViewModel>(parameters);
            if (previous != null)
                Navigation.RemovePage(previous);
        }

        /// <summary>
        /// Closes the popup on top; a popup's screen shown as a page (the employment screen) closes its page.
        /// </summary>
        public Task PopPopUpAsync(bool animated = true)
            => _popupNavigation.PopupStack.Count > 0 ? _popupNavigation.PopAsync(animated) : Device.InvokeOnMainThreadAsync(() => GoBackAsync());
        /// <summary>
        /// Goes to PopPopupAsync, a different method from PopPopUpAsync above; the two names differ
        /// only in the case of one letter.
        /// </summary>
        public Task ClosePopupPageAsync() => PopPopupAsync();
        public Task RemoveStack() => RemoveBackStackAfterRoot();

        public async Task OpenAndRemove(string route, params string[] pagesToRemove)
        {
            // Navigates first, so the new page is in place before the pages under it are edited.
            await GoToAsync(route);
            var stack = Navigation.NavigationStack;
            // Take(Count - 1) leaves out the top page, so the page just opened survives even if
            // its route or type name is in the list. A page matches by its registered Shell route
            // or by its class name. ToList takes a snapshot because RemovePage changes the stack
            // being enumerated.
            foreach (var page in stack.Take(stack.Count - 1).Where(p => p != null
                && (pagesToRemove.Contains(Routing.GetRoute(p)) || pagesToRemove.Contains(p.GetType().Name))).ToList())
                Navigation.RemovePage(page);
        }

        /// <summary>
        /// A leading "//" is Shell's absolute route, which replaces the whole stack. For example,
        /// tab "home" and route "X" give "//home/X".
        /// </summary>
        public Task CleanAndOpenAsync(string tab, string route) => GoToAsync($"//{tab}/{route}");

        /// <summary>
        /// The view model is initialised with the arguments before the push, so the page appears
        /// with its data loaded. Without arguments, or with a context that is not a BaseViewModel,
        /// it is pushed as CreatePage made it. The page is returned so the caller can keep it.
        /// </summary>
        public async Task<Page> PushModal<TViewModel>(object[] modelArguments = null)
        {
            var page = CreatePage(typeof(TViewModel));
            if (modelArguments != null && page.BindingContext is BaseViewModel viewModel)
                await viewModel.InitializeAsync(modelArguments);
            await Navigation.PushModalAsync(page);
            return page;
        }

        public async Task<TPage> PushNavigationStackAsync<TPage>() where TPage : Page, new()
        {
            // TPage needs a parameterless constructor. BindViewModel then gives it its mapped view
            // model, unless its constructor already set a binding context.
            var page = new TPage();
            BindViewModel(page);
            await Navigation.PushAsync(page);
            return page;
        }

        public Task NavigatingToAsync(string route, IDictionary<string, string> parameters = null) => NavigateToAsync(route, parameters);
        public Task GoToScreenByRouteName(string route) => GoToAsync(route);
        /// <summary>
        /// The data goes on as the one argument of the generic NavigateToAsync.
        /// </summary>
        public Task NavigateDataAsync<TViewModel, TData>(TData data) => NavigateToAsync<TViewModel>(data);
        /// <summary>
        /// The invest screens' way on: the page's view model takes the values as its query (texts as
        /// they are, other values as JSON) before it initialises, as it loads from them.
        /// </summary>
        public Task GoTo<TViewModel>(IDictionary<string, object> parameters = null)
        {
            // Unlike Serialized, a string is kept as it is and only other values become JSON. For
            // example, {"symbol": "ABC", "qty": 3} gives {"symbol": "ABC", "qty": "3"}, and a null
            // value gives "null". Remember runs first, so the store is replaced even when the
            // lookup below throws.
            var query = Remember(parameters)?.ToDictionary(p => p.Key, p => p.Value as string ?? JsonConvert.SerializeObject(p.Value));
            if (!mappings.TryGetValue(typeof(TViewModel), out Type view))
                throw new KeyNotFoundException($"Mapping type for {typeof(TViewModel).FullName} is not a page");
            // The mapped type needs a parameterless constructor, and the cast throws
            // InvalidCastException if it is not a Page.
            var page = (Page)Activator.CreateInstance(view);
            // BindViewModel finds the view model by the page's type, not by TViewModel. Where two
            // view models share a page, the bound one can differ from TViewModel. The query
            // reaches it only if it is IQueryAttributable.
            BindViewModel(page, query);
            return Navigation.PushAsync(page);
        }

        /// <summary>
        /// Both alerts show on CurrentPage, so they appear over whichever page is current when
        /// called.
        /// </summary>
        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
            => this.CurrentPage.DisplayAlert(title, message, accept, cancel);

        public Task DisplayAlert(string title, string message, string cancel)
            => this.CurrentPage.DisplayAlert(title, message, cancel);

        public Task ShowPopupAsync(Rg.Plugins.Popup.Pages.PopupPage popup) => _popupNavigation.PushAsync(popup);

        /// <summary>
        /// A null accept shows the one-button alert and always returns false. Otherwise it returns
        /// the user's choice.
        /// </summary>
        public async Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel)
        {
            if (accept != null)
                return await DisplayAlert(title, message, accept, cancel);
            await DisplayAlert(title, message, cancel);
            return false;
        }

        /// <summary>
        /// Without an exception a general error alert is shown; with one, the error service shows
        /// that exception.
        /// </summary>
        public Task SetErrorModal(Exception exception = null)
            => exception == null ? _errorService.ShowErrorAlertAsync() : _errorService.ShowAsync(exception);

        public async Task PopModalStackAsync()
        {
            // Pops one modal at a time, awaiting each, until none are left. An empty modal stack
            // does nothing.
            while (Navigation.ModalStack.Count > 0)
                await Navigation.PopModalAsync();
        }

        /// <summary>
        /// Pops only when a modal is open, so the call is harmless on an empty modal stack.
        /// </summary>
        public Task PopModalAsyncWithCheck()
            => Navigation.ModalStack.Count > 0 ? PopModalAsync() : Task.CompletedTask;

        public Task PopAllPagesAsync() => PopToRootAsync();
        public Task ReturnAllPopups() => PopAllPopupAsync();
        public Task PopSheetViewAsync(bool animated = true) => PopSheetAsync();
        public Task BackAsync() => GoBackAsync();
        /// <summary>
        /// This string-and-object-dictionary form is a separate overload, so it never reaches
        /// FullScreenModalService's PushAsync.
        /// </summary>
        public Task PushAsync(string route, IDictionary<string, object> parameters) => NavigateToAsync(route, parameters);
        /// <summary>
        /// Only the modal branch serialises the values, each one to JSON with strings quoted. The
        /// other branch passes the dictionary on as it is. Neither branch goes through Remember, so
        /// NavigationParameters is left as it was.
        /// </summary>
        public Task NavigateToAsync(string route, IDictionary<string, object> parameters, bool IsModal)
            => IsModal ? NavigateToModalAsync(route, parameters?.ToDictionary(p => p.Key, p => JsonConvert.SerializeObject(p.Value))) : NavigateToAsync(route, parameters);
        public Task OpenUrl(string url) => new Utilities.Helpers.BrowserURLHelper().OpenURL(url);
    }
}
