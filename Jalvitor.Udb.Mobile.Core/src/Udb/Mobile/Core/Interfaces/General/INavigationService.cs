using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public partial interface INavigationService
    {
        /// <summary>
        /// Goes to the tab of that index as NavigateToTabbedBoardMainPageAsync (no route kept); an
        /// action sheet with its title over the current page, answering the button tapped.
        /// </summary>
        Task NavigateWithoutSaveToTabbedBoardMainPageAsync(int tabIndex, bool shouldAnimate = true) => NavigateToTabbedBoardMainPageAsync(tabIndex, shouldAnimate);
        Task<string> DisplayActionSheetWithCustomTitleAsync(string message, string cancel, string destruction, Xamarin.Forms.Keyboard keyboard, string title, bool isHtml, params string[] buttons)
            => Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(title, cancel, destruction, buttons);

        /// <summary>
        /// The sign-in preferences (its route) for the flow named; the popup closed and Home shown;
        /// the session ended and the login page shown.
        /// </summary>
        Task NavigateToUserSignInPrefferencesAsync(string flow)
            => NavigateToAsync(Jalvitor.Udb.Mobile.Core.Models.Settings.SettingsListItem.SignInPreferencesRoute, new Dictionary<string, string> { ["flow"] = flow });
        async Task ClosePopupNavigateToLaunchAsync()
        {
            await PopModalAsyncWithCheck();
            await NavigateToTabbedBoardMainPageAsync(0);
        }
        Task LogoutNavigateToLandingAsync() => this.ReInitializeLoginFlowAsync();

        /// <summary>
        /// The first value handed on with the navigation (NavigationParameters) of the type given, or null.
        /// </summary>
        object GetFirstParameterOfType(System.Type type)
            => System.Linq.Enumerable.FirstOrDefault(NavigationParameters?.Values ?? new List<object>(), type.IsInstanceOfType);

        /// <summary>
        /// The app's area the user is in (none once an intercept is done with), and the close of the
        /// screen shown after an account is closed: the modal on top.
        /// </summary>
        string AreaName { get; set; }
        Task CloseAfterCloseAccount() => PopModalAsyncWithCheck();

        /// <summary>
        /// Opens an address outside the app (the bank's profile pages) in the browser.
        /// </summary>
        Task TryNavigateToExternalLinks(string url) => OpenUrl(url);

        /// <summary>
        /// Goes to a Shell route; the values travel as the route's query.
        /// </summary>
        Task NavigateToAsync(string route, IDictionary<string, string> parameters = null);

        /// <summary>Pushes a new page of that type.</summary>
        Task NavigateToPageAsync<TPage>() where TPage : Xamarin.Forms.Page, new()
            => (Xamarin.Forms.Shell.Current?.Navigation ?? Xamarin.Forms.Application.Current.MainPage.Navigation).PushAsync(new TPage());

        /// <summary>Removes the pages between the last page of the first type and the last page of the second.</summary>
        Task RemovePagesAfterAsync<TFrom, TTo>() where TFrom : Xamarin.Forms.Page where TTo : Xamarin.Forms.Page
        {
            var navigation = Xamarin.Forms.Shell.Current?.Navigation ?? Xamarin.Forms.Application.Current.MainPage.Navigation;
            var stack = System.Linq.Enumerable.ToList(navigation.NavigationStack);
            var from = stack.FindLastIndex(page => page is TFrom);
            var to = stack.FindLastIndex(page => page is TTo);
            for (var i = to - 1; from >= 0 && i > from; i--)
                navigation.RemovePage(stack[i]);
            return Task.CompletedTask;
        }
        /// <summary>The RIA screens' ways on: a route opened with its query, and a route opened from the root's screen.</summary>
        Task Open(string route, IDictionary<string, string> parameters) => NavigateToAsync(route, parameters);
        Task OpenToTheRoot(string destination) => NavigateToAsync(destination);

        /// <summary>Goes to the route with one parameter object, which the screen there reads back (NavigateAsync's form).</summary>
        Task NavigateToAsync(string route, object parameter) => NavigateAsync(route, parameter);

        /// <summary>Pushes the screen of the route with one parameter object (NavigateAsync's form).</summary>
        Task PushPage(string route, object parameter) => NavigateAsync(route, parameter);

        /// <summary>A plain alert of the title and message, with its OK button.</summary>
        Task PushModalAsBasicAlert(string title, string message)
            => Utilities.Helpers.AppContainer.Instance.Resolve<IAlertService>().DisplayAlert(title, message);

        /// <summary>
        /// A plain alert of the message with its OK and cancel buttons; the callback is handed the
        /// button chosen (Constant.Ok or Constant.Cancel).
        /// </summary>
        async Task PushModalAsBasicAlert(string messagestring, System.Action<string> callback)
        {
            var confirmed = await Utilities.Helpers.AppContainer.Instance.Resolve<IAlertService>().DisplayYesNoAlert(null, messagestring, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Cancel);
            callback?.Invoke(confirmed ? Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok : Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Cancel);
        }

        /// <summary>The filter screen's picker set up with the model it opens on (its tab, accounts and period); the filter screen reads the model handed to it.</summary>
        Task InitFilterPicker(object model) => Task.CompletedTask;

        /// <summary>Goes to the page of the token (its route) with the model it opens on.</summary>
        Task TransitionToPageWithModelAsync(string pageToken, object model) => NavigateToAsync(pageToken, model);

        /// <summary>Goes back to the route given (with its query).</summary>
        Task NavigateBackToAsync(string route) => NavigateToAsync(route);
        /// <summary>Tells the page below that it is shown again after a change (its own appearing reloads it): nothing to keep.</summary>
        void NotifyBack() { }
        /// <summary>Makes the route's page the app's only page.</summary>
        Task NewRootNavigation(string route)
        {
            Xamarin.Forms.Application.Current.MainPage = new Xamarin.Forms.NavigationPage((Xamarin.Forms.Page)Xamarin.Forms.Routing.GetOrCreateContent(route));
            return Task.CompletedTask;
        }
        /// <summary>Removes the given number of pages under the current one, so back skips them.</summary>
        void RemoveFromStack(int count)
        {
            var navigation = Xamarin.Forms.Shell.Current?.Navigation ?? Xamarin.Forms.Application.Current.MainPage.Navigation;
            for (var index = 0; index < count && navigation.NavigationStack.Count > 2; index++)
                navigation.RemovePage(navigation.NavigationStack[navigation.NavigationStack.Count - 2]);
        }

        /// <summary>
        /// Goes to a Shell route; each value travels serialized, read back with GetDataFromQuery.
        /// </summary>
        Task NavigateToAsync<TValue>(string route, IDictionary<string, TValue> parameters);
        /// <summary>
        /// Puts the route's page, titled and given the parameters as its query, below the current
        /// page, so that closing the current page shows it.
        /// </summary>
        Task InsertPageBeforeAsync<TValue>(string route, string title, IDictionary<string, TValue> parameters);

        /// <summary>
        /// Pushes the page mapped to the view model type; the parameter reaches its view model.
        /// </summary>
        Task NavigateToAsync<TViewModel>(object parameter = null);

        /// <summary>
        /// Opens the view model's page with its parameter, as the one-parameter form; the data and the
        /// page type the caller comes back to are not kept.
        /// </summary>
        Task NavigateToAsync<TViewModel>(object parameter, object data, System.Type backToPage) => NavigateToAsync<TViewModel>(parameter);

        /// <summary>Opens the view model's page with the values given (handed on together).</summary>
        Task NavigateToAsync<TViewModel>(object parameter, object data) => NavigateToAsync<TViewModel>(new[] { parameter, data });
        /// <summary>The view model's page, handed the parameter.</summary>
        Task NavigateToAsync<TViewModel, TParam>(TParam param) => NavigateToAsync<TViewModel>((object)param);
        Task NavigateToAsync<TViewModel>(object parameter, object data, object account, object tiles) => NavigateToAsync<TViewModel>(new[] { parameter, data, account, tiles });

        /// <summary>Opens the page of the route with the values given (handed on together).</summary>
        Task NavigateToAsync(string route, object parameter, object data) => NavigateAsync(route, new[] { parameter, data });

        /// <summary>Goes back from the view model's screen.</summary>
        Task NavigateFromAsync<TViewModel>() => GoBackAsync();

        /// <summary>Opens the page of the name with the values given (one value as it is, several together).</summary>
        Task NavigateToAsync(string pageName, bool animated = true, params object[] args) => NavigateAsync(pageName, args.Length == 1 ? args[0] : args);

        /// <summary>
        /// Pushes the page mapped to the view model's type, bound to that view model.
        /// </summary>
        Task NavigateToAsync(IViewModel viewModel, bool isModal = false);

        /// <summary>
        /// Opens the view model's page as a modal; the callback sets up the page and its view model first.
        /// </summary>
        Task NavigateModalAsync<TViewModel>(string title, System.Action<Xamarin.Forms.Page, TViewModel> initialize);

        /// <summary>
        /// Pushes the view model's page; the callback sets up the page and its view model first.
        /// </summary>
        Task NavigateAsync<TViewModel>(string title, System.Action<Xamarin.Forms.Page, TViewModel> initialize);

        /// <summary>
        /// Opens the named popup page over the current page; the callback sets up its view model first.
        /// </summary>
        Task NavigateToPopupAsync(string popupName, System.Action<Xamarin.Forms.Page, Jalvitor.Udb.Mobile.Core.ViewModels.TitleSheetCalendarListPopupViewModel> initialize);

        /// <summary>
        /// The view model the last page popped with NavigateBackAsync handed back.
        /// </summary>
        Jalvitor.Udb.Mobile.Core.Models.Observable.PopedViewModelModel PopedViewModelModel { get; }

        /// <summary>
        /// The view model a page was last opened with (NavigateToAsync(IViewModel)): a page that takes
        /// its view model from the navigation (FullScreenModalPage) reads it as it is built.
        /// </summary>
        object NavigationData => null;

        /// <summary>
        /// Goes back, handing the popped view model to the page under it (its OnInitialize gets nameof(PopedViewModelModel)).
        /// </summary>
        Task NavigateBackAsync(Jalvitor.Udb.Mobile.Core.Models.Observable.PopedViewModelModel popedViewModelModel);

        /// <summary>
        /// The template of the given kind and id that the enrollment's cached state keeps (under
        /// the kind and id), to go back to; its default where the cache holds none.
        /// </summary>
        Task<TTemplate> CachedNavigateBackToTemplateAsync<TState, TTemplate>(Jalvitor.Udb.Mobile.Utilities.Enumerations.EnrollmentTemplateTypes templateType, string id)
            => Task.FromResult(Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<ICacheService>().GetValue<TTemplate>(templateType + id));

        /// <summary>Goes back, handing the parameters to the view model of the page beneath (its OnNavigatingBack).</summary>
        async Task NavigateBackAsync<TParam>(TParam parameters) where TParam : class
        {
            await NavigateBackAsync();
            (Xamarin.Forms.Shell.Current?.Navigation?.NavigationStack.LastOrDefault()?.BindingContext as Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels.IViewModel)?.OnNavigatingBack(parameters);
        }

        Task GoToAsync(string route);
        /// <summary>Goes to the route; the animation and transition asked are the shell's own.</summary>
        Task GoToAsync(string route, bool animate, TransitionType transition) => GoToAsync(route);
        /// <summary>A route (with its query) opened, animated or not; the goal screens' form.</summary>
        Task GoToAsync(string route, bool animate) => GoToAsync(route);
        /// <summary>A popup's page opened by its route (with its query).</summary>
        Task ShowPopupAsync(string route) => GoToAsync(route);
        /// <summary>Goes to the route (a relative "../" goes back), the pages before it left; and a push of the route with its values.</summary>
        Task NavigateAndRemovePreviousPagesAsync(string route) => GoToAsync(route);
        Task NavigateToAsync(string route, Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.NavigationType navigationType, IDictionary<string, string> parameters = null) => NavigateToAsync(route, parameters);
        Task PushAsync(string route);

        /// <summary>
        /// Pushes the page the locator names (its Shell route).
        /// </summary>
        Task Push(System.Func<PageLocator, string> page) => PushAsync(page(new PageLocator()));
        Task PopAsync(bool animated = true);

        /// <summary>The page registered under the name (null when none is).</summary>
        Xamarin.Forms.Page Get(string pageName)
        {
            try
            {
                return Xamarin.Forms.Routing.GetOrCreateContent(pageName) as Xamarin.Forms.Page;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Goes back to the page of the name: the pages above it are popped (one page when the
        /// stack holds none of that name).
        /// </summary>
        async Task BackToAsync(string pageName, bool animated)
        {
            var navigation = Xamarin.Forms.Shell.Current?.Navigation ?? Xamarin.Forms.Application.Current.MainPage.Navigation;
            var stack = System.Linq.Enumerable.ToList(navigation.NavigationStack);
            var index = stack.FindLastIndex(page => page?.GetType().Name == pageName);
            if (index < 0 || index == stack.Count - 1)
            {
                await PopAsync(animated);
                return;
            }
            for (var i = stack.Count - 2; i > index; i--)
                navigation.RemovePage(stack[i]);
            await PopAsync(animated);
        }
        Task PopModalAsync(bool animated = true);

        /// <summary>
        /// Closes the named modal page, the one on top (a message's attachments closes itself
        /// before a file opens or is shared).
        /// </summary>
        Task PopModalAsync(string modalName) => PopModalAsync(true);

        /// <summary>
        /// Hands a message's file to the device's share sheet, or opens it in the device's viewer.
        /// </summary>
        Task ShareDocument(string documentPath, string documentTitle)
            => Utilities.Helpers.AppContainer.Instance.Resolve<IXamarinEssentialsService>().ShareFile(documentPath, documentTitle);

        Task OpenMessageDocument(string documentPath, string documentTitle)
            => Utilities.Helpers.AppContainer.Instance.Resolve<IXamarinEssentialsService>().Launcher_OpenAsync(documentPath, documentTitle);
        Task PopToRootAsync(bool animated = true);

        /// <summary>Leaves a flow for the page it started from (move money: the first page of the stack).</summary>
        Task ReturnToPage(Jalvitor.Udb.Mobile.Core.Models.Enums.ReturnToPageKey pageKey) => PopToRootAsync();

        /// <summary>Opens the page a <see cref="Jalvitor.Udb.Mobile.Core.Utilities.PagesCatalog"/> key names, handing it the values.</summary>
        Task ChangePageFromList(string pageKey, IDictionary<string, object> parameters) => NavigateToAsync<object>(pageKey, parameters);
        Task PopSheetAsync();
        Task GoToBackAsync();
        Task GoBackAsync(IDictionary<string, string> queryParams = null);

        /// <summary>
        /// Goes back from a filter with its choice (the query handed to the page beneath). The levels are the filter's
        /// screens above that page; the filter opens alone here (InitFilterPicker opens no picker), so one page is left.
        /// </summary>
        Task GoBackWithParameters(IDictionary<string, string> queryParams, int levels) => GoBackAsync(queryParams);

        /// <summary>The identity confirmation at its address (in the browser).</summary>
        Task GoToConfirmIdentity(string address, bool fromAgreement) => Xamarin.Essentials.Browser.OpenAsync(address);

        /// <summary>An alert over the current page (its title and message; one button).</summary>
        Task GoToAlertModal(string title, string message, Jalvitor.Udb.Mobile.Utilities.Enumerations.AlertSheetType type)
            => Xamarin.Forms.Application.Current?.MainPage?.DisplayAlert(title, message, null) ?? Task.CompletedTask;

        /// <summary>Goes back one page without waiting for it.</summary>
        void BackgroundPopPage() => _ = GoBackAsync();
        Task NavigateBackAsync();
        Task GoBack();

        /// <summary>
        /// Removes the page below the current one when it is bound to the given view model.
        /// </summary>
        Task<bool> TryRemovePreviousPageAsync(IViewModel viewModel);

        /// <summary>
        /// Reads a value that NavigateToAsync serialized into the query; default when absent.
        /// </summary>
        T GetDataFromQuery<T>(IDictionary<string, string> query, string key);

        /// <summary>
        /// Goes to the Shell route of the page mapped to the view model type.
        /// </summary>
        Task NavigateAsync(System.Type viewModel);

        /// <summary>
        /// Closes the modal pages above the first one the app pushed modally.
        /// </summary>
        Task GoBackToRootModalPage();

        /// <summary>
        /// Goes to the page where a customer links an account they already hold, for the channel.
        /// </summary>
        Task NavigateToExistingAccountPageComposite(Jalvitor.Udb.Mobile.AppEnums.NavigationChannel channel);

        /// <summary>
        /// Sets up the app's routes and page/view-model mappings; the app calls it at its start.
        /// </summary>
        void Init();

        /// <summary>
        /// Gives a page without a binding context the view model mapped to its type.
        /// </summary>
        void BindViewModel(Xamarin.Forms.Page page);

        /// <summary>
        /// Maps a view model type to the page that shows it (one page per view model).
        /// </summary>
        void RegisterViewModelMapping<TViewModel, TView>();

        /// <summary>
        /// Opens the sheet page mapped to the view model type over the page on show; the values
        /// reach its view model.
        /// </summary>
        Task OpenSheetAsync(System.Type viewModel, IDictionary<string, object> parameters = null);

        /// <summary>
        /// The pages on show, under "LastPage": the top page first, then the pages below it.
        /// </summary>
        IReadOnlyDictionary<string, IEnumerable<Xamarin.Forms.Page>> NavigationStack { get; }

        /// <summary>
        /// Pushes the page mapped to the view model type.
        /// </summary>
        Task PushAsync(System.Type viewModel);

        /// <summary>
        /// Pushes the page mapped to the view model type, handing its view model the parameter;
        /// answers the result the page hands back (null for none).
        /// </summary>
        Task<object> PushAsync<TViewModel, TParam>(TParam parameter, PageAnimation animation);

        /// <summary>
        /// Hands a pushed page's result (its query) to the view model now shown; answers that view model.
        /// </summary>
        Task<object> ApplyQueryAttributesAsync(object result);

        /// <summary>
        /// Opens the main (hamburger) menu over the current page, and closes it.
        /// </summary>
        System.Windows.Input.ICommand ShowMainMenu { get; }

        /// <summary>The page shown now.</summary>
        Xamarin.Forms.Page Current => Xamarin.Forms.Shell.Current?.CurrentPage;

        /// <summary>The statements filter's first screen: its accounts, dates and document types.</summary>
        Task PushToFilters() => PushAsync(typeof(Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments.StatementsDocumentsFiltersViewModel));

        /// <summary>
        /// Leaves the filter screens opened over the tab (its modal pages), so that the next navigation
        /// lands on the tab's own pages.
        /// </summary>
        async Task ChangeCurrentTab()
        {
            var navigation = Xamarin.Forms.Application.Current?.MainPage?.Navigation;
            while (navigation?.ModalStack.Count > 0)
                await navigation.PopModalAsync(false);
        }
        System.Windows.Input.ICommand HideMainMenu { get; }

        /// <summary>
        /// Pushes a new page of the given type as a modal page; the values initialise its view model.
        /// </summary>
        Task WizardNavigateTo<TPage>(params object[] parameters) where TPage : Xamarin.Forms.Page, new();

        /// <summary>
        /// Pushes the page mapped to the view model type as a modal page.
        /// </summary>
        Task PushModalAsync<TViewModel>();

        Task PushModalAsync(Xamarin.Forms.Page page);

        /// <summary>
        /// Shows the view over the screen as a modal (over a blurred screen on the device), bound to
        /// its view model from the container, which gets the values as its query.
        /// </summary>
        async Task NavigateModalBlurAsync<TView, TViewModel>(IDictionary<string, object> parameters = null) where TView : Xamarin.Forms.Page, new()
        {
            var viewModel = Utilities.Helpers.AppContainer.Instance.Resolve<TViewModel>();
            if (viewModel is Xamarin.Forms.IQueryAttributable queryAttributable && parameters != null)
            {
                queryAttributable.ApplyQueryAttributes(System.Linq.Enumerable.ToDictionary(parameters, p => p.Key, p => p.Value?.ToString()));
            }

            await PushModalAsync(new TView { BindingContext = viewModel });
        }

        /// <summary>
        /// Pushes a modal view with its parameter: a view that is a page itself is made and pushed as it
        /// is (an overlay with no view model), another is the view model whose mapped page is pushed
        /// (PushModalAsync&lt;TViewModel&gt; takes both: a page type is its own page).
        /// </summary>
        Task PushModalAsync<TView, TParameter>(TParameter parameter) => PushModalAsync<TView>();

        /// <summary>
        /// Records the analytics event of the screen (the app's analytics service).
        /// </summary>
        void SendAnalyticsEvent(string eventTitle, string pageTitle)
            => _ = Utilities.Helpers.AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(eventTitle, new Dictionary<string, string> { ["Page"] = pageTitle });

        /// <summary>
        /// Shows the progress popup (the loading screen) over the pages.
        /// </summary>
        Task PushProgressPopupAsync() => Utilities.Helpers.AppContainer.Instance.Resolve<ILoadingService>().ShowLoading();

        /// <summary>
        /// Hides the progress popup.
        /// </summary>
        Task PopProgressPopupAsync() => Utilities.Helpers.AppContainer.Instance.Resolve<ILoadingService>().HideLoading();

        /// <summary>
        /// Pushes the screen of the kind (the route of its name) as a modal page, with the query's
        /// values ("?name=value&amp;...") as its parameters.
        /// </summary>
        Task PushModalAsync(Jalvitor.Udb.Mobile.Core.Constants.AppConstants.PageType pageType, string query, bool animated)
            => NavigateToModalAsync(pageType.ToString(), (query ?? string.Empty).TrimStart('?').Split('&', System.StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('=', 2)).GroupBy(pair => pair[0]).ToDictionary(group => group.Key, group => group.First().Length > 1 ? group.First()[1] : string.Empty));

        /// <summary>
        /// Pushes the page registered for the route as a modal page; the values reach its view
        /// model as the route's query. A route of no page is gone to as a Shell route.
        /// </summary>
        Task NavigateToModalAsync(string route, IDictionary<string, string> parameters = null);

        /// <summary>
        /// Opens the page of the route as a modal, with its values (a dictionary of texts) as its query.
        /// </summary>
        Task SetAnimatedModalPage(string route, object parameters) => NavigateToModalAsync(route, parameters as IDictionary<string, string>);

        /// <summary>
        /// Opens the view model's page in a stack of its own (over the screens, as a modal page), its
        /// query (name=value&amp;name=value) handed to the view model.
        /// </summary>
        Task AddIsolatedStackPageAsync<TViewModel>(string query);

        /// <summary>
        /// Goes to the route's page (PageKey, else RootPageKey) with its other values as the query.
        /// </summary>
        Task NavigateToAsync(Jalvitor.Udb.Mobile.Core.ViewModels.ViewModelRoute route)
        {
            var parameters = new Dictionary<string, string>(route.Parameters);
            parameters.Remove(Jalvitor.Udb.Mobile.Core.ViewModels.ViewModelRoute.RootPageKey, out var root);
            parameters.Remove(Jalvitor.Udb.Mobile.Core.ViewModels.ViewModelRoute.PageKey, out var page);
            return NavigateToAsync(page ?? root, parameters);
        }

        /// <summary>
        /// Whether the app holds a page by that name (a mapped page type or a registered route).
        /// </summary>
        bool HasPage(string page);

        /// <summary>
        /// Closes the modal page on top.
        /// </summary>
        Task CloseModelAsync();

        /// <summary>
        /// Removes the pages between the root and the page on show, so going back returns to the
        /// root.
        /// </summary>
        Task RemoveBackStackAfterRoot();
        Task ClearNavStack();

        Task BackToPreviousPage();
        Task NavigateBack();
        Task PopPage();
        Task PopPageAsync();
        Task PopModal();
        Task PopToRoot();

        /// <summary>
        /// Closes the popup on top, or every popup.
        /// </summary>
        Task PopPopupAsync();
        /// <summary>Shows a popup that stays until the user closes it (an alert): the action shows it.</summary>
        Task ShowStaticPopupAsync(System.Func<Task> showPopup) => showPopup();
        Task PopAllPopupAsync(bool animated = true);

        Task DismissPopup();
        Task PopToRootContentPage();

        /// <summary>
        /// Goes to a Shell route; each value travels serialized, read back with GetDataFromQuery.
        /// </summary>
        Task Navigate(string route, IDictionary<string, object> parameters = null);

        /// <summary>Leaves the pages over the tab's root, then opens the route with the values (a new stack on that page).</summary>
        async Task ClearStack(string root, string route, IDictionary<string, object> parameters)
        {
            await PopToRootAsync();
            await Navigate(route, parameters);
        }
        Task NavigateToWithNavBar(string route, IDictionary<string, object> parameters) => Navigate(route, parameters);
        Task Push(string route, IDictionary<string, object> parameters);

        /// <summary>
        /// Pushes the page onto the stack on show.
        /// </summary>
        Task PushAsync(Xamarin.Forms.Page page);

        /// <summary>
        /// Pushes the page with its mapped view model, which is told of the parameter; a page of no
        /// view model is bound to the parameter itself.
        /// </summary>
        Task PushAsync(Xamarin.Forms.Page page, object parameter, bool animated);

        /// <summary>
        /// Opens the view model's page with the data, as NavigateDataAsync; the alias names the item it is for.
        /// </summary>
        Task NavigateAliasDataAsync<TViewModel, TData>(TData data, object alias) => NavigateDataAsync<TViewModel, TData>(data);

        /// <summary>
        /// Pushes the page mapped to the view model type; the parameter reaches its view model.
        /// </summary>
        Task NavigateTo<TViewModel>(object parameter = null);

        /// <summary>
        /// Makes a view model from the container, with its commands built as a page's binding builds
        /// them, for the caller to prepare before it opens its page (NavigateToAsync(IViewModel, isModal)).
        /// </summary>
        TViewModel CreateInstance<TViewModel>()
        {
            var viewModel = Utilities.Helpers.AppContainer.Instance.Resolve<TViewModel>();
            (viewModel as IViewModel)?.InitializeCommands();
            return viewModel;
        }
        Task NavigateToPage<TViewModel>(object parameter = null);
        Task NavigateToPage<TViewModel, TData>(TData data) => NavigateDataAsync<TViewModel, TData>(data);
        Task NavigateTo<TViewModel, TData>(TData data) => NavigateDataAsync<TViewModel, TData>(data);
        Task NavigateTo<TViewModel, TData>() => NavigateTo<TViewModel>();

        /// <summary>
        /// The options of an alert filter offered as an action sheet under the model's title (or the title given).
        /// </summary>
        async Task NavigateDisplayAlertOptions(Models.Alerts.AlertsOptionsModel model)
        {
            var choice = await Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(model.Title, null, null, model.Options.Select(option => option?.ToString()).ToArray());
            model.SelectedOption = model.Options.FirstOrDefault(option => option?.ToString() == choice);
        }
        Task NavigateToAlertsPages(Models.Alerts.AlertsOptionsModel model, string title, bool isModal) =>
            NavigateDisplayAlertOptions(new Models.Alerts.AlertsOptionsModel(title, model.Description, model.SelectedOption, model.Options));

        /// <summary>
        /// The loading dialog shown for the time given; an alert with its one button; the named
        /// element of the current page scrolled into its named scroll view (the offset added).
        /// </summary>
        async Task ShowLoadingDialog(int milliseconds)
        {
            var loading = Jalvitor.Udb.Mobile.Core.SL.Get<ILoadingService>();
            await loading.Show();
            await Task.Delay(milliseconds);
            await loading.Hide();
        }
        /// <summary>
        /// The bank site's page named by the key (a full address: that address), opened in the browser; the chat, which no page of
        /// the tree holds (the help centre's button); a page by the type it is bound as, and a deep
        /// link's route.
        /// </summary>
        Task OpenWebview(string key) => Jalvitor.Udb.Mobile.Core.SL.Get<IBrowserURLHelper>().OpenURL(System.Uri.IsWellFormedUriString(key, System.UriKind.Absolute) ? key
            : Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL + "BankSiteUrl/" + System.Uri.EscapeDataString(key));
        Task OpenEvoChat() => Task.CompletedTask;
        /// <summary>
        /// A link opened under a title (the refer-a-friend page's links): no web view page stands in
        /// the tree, so it opens in the in-app browser.
        /// </summary>
        Task NavigateToWebView(string url, string title) => Jalvitor.Udb.Mobile.Core.SL.Get<IBrowserURLHelper>().OpenUrlInAppBrowserAsync(url);
        Task PushTo<TView>(object parameter) => NavigateToAsync<TView>(parameter);
        Task OpenDeepLink(string route) => GoToAsync(route);
        Task ShowAlertMessage(string title, string message, string accept) => DisplayAlert(title, message, accept);
        Task ScrollToAndFocus(string scrollViewName, string elementName, int offset)
            => Current?.FindByName(scrollViewName) is Xamarin.Forms.ScrollView scrollView && Current.FindByName(elementName) is Xamarin.Forms.View element
                ? scrollView.ScrollToAsync(0, element.Y + offset, true) : Task.CompletedTask;
        Task NavigateToPage(string route, IDictionary<string, string> parameters) => NavigateToAsync(route, parameters);
        /// <summary>The sign-in screens' page by its route.</summary>
        Task NavigateToPage(Jalvitor.Udb.Mobile.Utilities.Helpers.EPageRoute page) => GoToAsync(page.Route);

        /// <summary>
        /// Back to the first page of the stack.
        /// </summary>
        Task NavigateBackToRoot() => PopToRootAsync();

        /// <summary>
        /// The page of the view model shown over the current one, with the parameters.
        /// </summary>
        Task NavigateToPopupPageAsync<TViewModel>(IDictionary<string, object> parameters) => NavigateToPage<TViewModel>(parameters);

        /// <summary>
        /// Go back one page (forms of GoBackAsync and PopAsync).
        /// </summary>
        Task NavigateToPreviousAsync();
        Task GoBackAnyTimeAsync();
        Task PopAndPushPage();
        Task Pop();

        /// <summary>
        /// Pops the page on show when a page lies below it; false when it is the only one.
        /// </summary>
        Task<bool> TryPopPage();

        /// <summary>Opens the page of the tile's kind (the route of its name), handing it the value.</summary>
        Task NavigateAsync(Models.General.TileType tile, object parameter) => NavigateAsync(tile.ToString(), parameter);

        /// <summary>
        /// Goes back one page; each value travels serialized in the query (read back with
        /// GetDataFromQuery) and stays in NavigationParameters.
        /// </summary>
        Task GoBackWithParametersAsync(IDictionary<string, object> parameters);
        Task NavigateBackToPage(System.Collections.IDictionary parameters);

        /// <summary>
        /// Goes back to the page of that type name on the stack, handing it the values as
        /// GoBackWithParametersAsync does; nothing happens when no such page is on the stack.
        /// </summary>
        Task PopToPage(string pageName, IDictionary<string, object> parameters = null);

        /// <summary>
        /// Goes back to the view model's page on the stack, else to the root of the tab (the trade
        /// screens' way back to the Invest tab).
        /// </summary>
        Task LaunchViewModelAndRemoveFromStack<TViewModel>();

        /// <summary>Opens the view model's page with its query, in place of the page shown.</summary>
        Task NavigateToAndRemovePrevious<TViewModel>(IDictionary<string, object> parameters);

        /// <summary>
        /// Closes the popup on top.
        /// </summary>
        Task PopPopUpAsync(bool animated = true);
        Task ClosePopupPageAsync();
        Task ClosePopupAsync() => ClosePopupPageAsync();

        /// <summary>The app's shell.</summary>
        Xamarin.Forms.Shell Shell => Xamarin.Forms.Shell.Current;

        /// <summary>
        /// The account details a screen hands to the next: none is kept (the screens that set it only
        /// clear it).
        /// </summary>
        object AccountDetailsClass { get => null; set { } }

        /// <summary>The routes of the pages each layer holds.</summary>
        Jalvitor.Udb.Mobile.Core.RoutesInStack RoutesInStack => new Jalvitor.Udb.Mobile.Core.RoutesInStack();

        /// <summary>
        /// Removes the pages of a route from the layers given (a modal page is closed, a shell page
        /// taken off its stack).
        /// </summary>
        async Task RemoveStackRoutesAsync(List<Jalvitor.Udb.Mobile.Core.AppLayer> layers, bool animated, System.Uri route)
        {
            foreach (var layer in layers)
                foreach (var page in System.Linq.Enumerable.ToList(Jalvitor.Udb.Mobile.Core.RoutesInStack.Pages(layer)))
                    if ("/" + page.GetType().Name == route.OriginalString)
                    {
                        var navigation = Xamarin.Forms.Shell.Current?.Navigation ?? Xamarin.Forms.Application.Current.MainPage.Navigation;
                        if (layer == Jalvitor.Udb.Mobile.Core.AppLayer.Modal && System.Linq.Enumerable.LastOrDefault(navigation.ModalStack) == page)
                            await navigation.PopModalAsync(animated);
                        else
                            navigation.RemovePage(page);
                    }
        }

        /// <summary>
        /// Closes every open popup: false when there was none.
        /// </summary>
        async Task<bool> ClosePopupsAsync()
        {
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count == 0)
                return false;
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync();
            return true;
        }

        /// <summary>
        /// Goes to a route (its query mark dropped) with one parameter (NavigateToAsync).
        /// </summary>
        Task NavigateToAsync(string route, KeyValuePair<string, object> parameter)
            => NavigateToAsync(route.TrimEnd('?'), new Dictionary<string, object> { { parameter.Key, parameter.Value } }, false);

        /// <summary>
        /// Removes the pages between the root and the page on show (RemoveBackStackAfterRoot).
        /// </summary>
        Task RemoveStack();

        /// <summary>
        /// The values handed on by the last navigation that passed values (Navigate, Push,
        /// OpenSheetAsync, GoBackWithParametersAsync, PopToPage).
        /// </summary>
        IDictionary<string, object> NavigationParameters { get; }

        /// <summary>
        /// The value of NavigationParameters under the key; null when absent.
        /// </summary>
        dynamic GetQueryParameter(string key);

        /// <summary>
        /// The Shell location on show.
        /// </summary>
        System.Uri CurrentPageUri { get; }

        /// <summary>
        /// The page key (its type's name) of the page on show.
        /// </summary>
        string CurrentPageKey => this.GetCurrentPage()?.GetType().Name;

        /// <summary>
        /// Goes to the route, then removes the pages of the named routes (or page type names) from
        /// the stack below it, so going back skips them.
        /// </summary>
        Task OpenAndRemove(string route, params string[] pagesToRemove);

        /// <summary>
        /// Goes to the tab's root with the stack cleared, then opens the route on it.
        /// </summary>
        Task CleanAndOpenAsync(string tab, string route);

        /// <summary>
        /// Pushes the page mapped to the view model type as a modal page; its view model is
        /// initialised with the arguments. Gives the page.
        /// </summary>
        Task<Xamarin.Forms.Page> PushModal<TViewModel>(object[] modelArguments = null);

        /// <summary>
        /// Pushes a new page of the given type, bound to the view model mapped to it. Gives the page.
        /// </summary>
        Task<TPage> PushNavigationStackAsync<TPage>() where TPage : Xamarin.Forms.Page, new();

        /// <summary>
        /// Goes to a Shell route, the values as the route's query (NavigateToAsync).
        /// </summary>
        Task NavigatingToAsync(string route, IDictionary<string, string> parameters = null);

        /// <summary>
        /// Starts the navigation again from the path's base page (the root of the current stack),
        /// dropping the pages above it.
        /// </summary>
        Task RedirectAsync(string path) => PopToRootAsync();
        Task GoToScreenByRouteName(string route);

        /// <summary>
        /// Pushes the page mapped to the view model type; the data or values reach its view model
        /// (NavigateToAsync), the values also stay in NavigationParameters.
        /// </summary>
        Task NavigateDataAsync<TViewModel, TData>(TData data);
        Task GoTo<TViewModel>(IDictionary<string, object> parameters = null);

        /// <summary>Opens the account selection (its page's route) with the values.</summary>
        Task NavigateToAccountSelection(IDictionary<string, object> parameters) => NavigateAsync("AccountSelectionPage", parameters);

        /// <summary>Pushes the view model's page with the values (a page of the shell: a modal and its transition are not told apart).</summary>
        Task GoTo<TViewModel>(bool transitionRequired, bool useModal, IDictionary<string, object> parameters) => GoTo<TViewModel>(parameters);

        /// <summary>A value kept for the next screen, under its key.</summary>
        void SetItem(string key, object value) => NavigationParameters[key] = value;
        /// <summary>Hands the model on to the next screen's query, under its type's name.</summary>
        void MapParameterToQuery(object parameter) => SetItem(parameter.GetType().Name, parameter);
        void AddPropertyToSaveState(string key, object value) => SetItem(key, value);

        /// <summary>The signed-in user: the id the bank knows the user by.</summary>
        Utilities.UserAuthentication UserAuthentication() => new Utilities.UserAuthentication
        {
            LoginToken = new Utilities.LoginToken { BankingUserId = Models.Authentication.UserManager.Shared.DefaultEntity.Identity?.Backend?.AuthenticationInfo?.Claims?.Username }
        };

        /// <summary>
        /// Shows an alert over the page on show; true when the accept button is pressed.
        /// </summary>
        Task<bool> DisplayAlert(string title, string message, string accept, string cancel);
        Task DisplayAlert(string title, string message, string cancel);

        /// <summary>
        /// Pushes the popup onto the popup stack.
        /// </summary>
        Task ShowPopupAsync(Rg.Plugins.Popup.Pages.PopupPage popup);

        /// <summary>
        /// DisplayAlert; with no accept button the alert has the cancel button alone and gives false.
        /// </summary>
        Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel);

        /// <summary>
        /// Shows the app's error alert for the exception (the generic one without).
        /// </summary>
        Task SetErrorModal(System.Exception exception = null);

        /// <summary>
        /// Closes every modal page; PopModalAsyncWithCheck closes the top one when there is one.
        /// </summary>
        Task PopModalStackAsync();
        Task PopModalAsyncWithCheck();

        /// <summary>
        /// Goes back to the root page (PopToRootAsync).
        /// </summary>
        Task PopAllPagesAsync();

        /// <summary>
        /// Closes every popup (PopAllPopupAsync).
        /// </summary>
        Task ReturnAllPopups();

        /// <summary>
        /// Closes the sheet on top (PopSheetAsync).
        /// </summary>
        Task PopSheetViewAsync(bool animated = true);

        /// <summary>
        /// Opens a sheet over the page: a sheet page as it is, a sheet view model on its page.
        /// </summary>
        Task PushSheetAsync(object sheet, bool animated = true);

        Task DisplayAlertAsync(string title, string message, string cancel) => DisplayAlert(title, message, cancel);
        Task DisplayAlertMessage(string title, string message, string cancel) => DisplayAlert(title, message, cancel);

        Task PushAsync<TViewModel>() => PushAsync(typeof(TViewModel));

        /// <summary>Opens the view model's page for the step given.</summary>
        Task PushAsync<TViewModel>(object step) => PushAsync(typeof(TViewModel));

        /// <summary>
        /// Opens the popup's route with its parameters; the error popup (no page holds its route)
        /// shows its title and message as an alert, as the app's other refusals show theirs.
        /// </summary>
        Task PushPopupAsync(string route, object parameters) => parameters is Models.General.ErrorPopUpParameters error
            ? DisplayAlert(error.Title, error.Message, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok)
            : Push(route, new Dictionary<string, object> { [nameof(parameters)] = parameters });
        Task PushPopupAsync(string route) => Push(route, new Dictionary<string, object>());
        /// <summary>The popup page of that route, handed the values given.</summary>
        Task PushPopupPageAsync(string route, IDictionary<string, string> parameters)
            => Push(route, System.Linq.Enumerable.ToDictionary(parameters, p => p.Key, p => (object)p.Value));

        /// <summary>
        /// Opens the popup of the view model's type (its mapped page, as a modal), its view model
        /// initialised with the arguments.
        /// </summary>
        Task PushPopupAsync<TViewModel>(TViewModel viewModel, object[] modelArguments) where TViewModel : class => PushModal<TViewModel>(modelArguments);

        /// <summary>
        /// A popup of a title, a message and one button that closes it.
        /// </summary>
        Task ShowSingleButtonPopupAsync(string title, string message, string buttonText) => DisplayAlert(title, message, buttonText);

        /// <summary>
        /// Closes the flow the page is in: back to the page that opened it.
        /// </summary>
        Task NavigateCloseAsync() => GoBackAsync();
        Task NavigateToPreviousMasterPageAsync() => GoBackAsync();

        /// <summary>
        /// Returns as the screen asks: one page back, or to the navigation's root.
        /// </summary>
        void PopOrNavigate(Utilities.NavigationStackPopTo popTo, Utilities.NavigationType navigationType)
            => _ = popTo == Utilities.NavigationStackPopTo.Pop ? GoBackAsync() : PopToRootAsync();

        /// <summary>
        /// Opens the settings list.
        /// </summary>
        void GoToSettings() => _ = PushAsync<Jalvitor.Udb.Mobile.ViewModels.SettingsLandingViewModel>();
        /// <summary>
        /// Go back one page (GoBackAsync).
        /// </summary>
        Task BackAsync();

        /// <summary>
        /// The enrollment view models' call forms: a route with its parameters (Navigate), an address
        /// (GoToAsync).
        /// </summary>
        Task NavigateAsync(string route, IDictionary<string, object> parameters = null) => Navigate(route, parameters);
        Task NavigateAsync(string route, Dictionary<string, object> parameters) => Navigate(route, parameters);

        /// <summary>
        /// Shows the main tab bar (the shell's first item) at the tab of that index, 0 being Home.
        /// </summary>
        Task NavigateToTabbedBoardMainPageAsync(int tabIndex, bool shouldAnimate = true)
            => Xamarin.Forms.Shell.Current.GoToAsync("//" + Xamarin.Forms.Shell.Current.Items[0].Items[tabIndex].Route, shouldAnimate);
        Task NavigateAsync(System.Uri uri) => GoToAsync(uri.ToString());

        /// <summary>
        /// Opens the identity scan (the route ScanPage) with the parameter's query.
        /// </summary>
        Task NavigateToScanPageAsync(Models.NavigationParameter parameter)
            => NavigateAsync("ScanPage", parameter?.queryAttributes == null ? null : System.Linq.Enumerable.ToDictionary(parameter.queryAttributes, pair => pair.Key, pair => (object)pair.Value));

        /// <summary>
        /// Whether the next pages open as popups.
        /// </summary>
        void UsePopupNavigation(bool usePopupNavigation);

        /// <summary>
        /// What a view model's page does to the stack as it is left (from, to): the Shell keeps its
        /// own stack, so an override is not applied.
        /// </summary>
        void RegisterNavigationStackOverride(System.Type viewModel, System.Action<object, object> stackOverride) { }
        /// <summary>
        /// Opens the app's default view, the home route.
        /// </summary>
        Task NavigateToDefaultView() => NavigateToAsync(Jalvitor.Udb.Mobile.ViewModels.LoginViewModel.HomeRoute);
        /// <summary>
        /// Push the page of a route with parameters (NavigateToAsync).
        /// </summary>
        Task PushAsync(string route, IDictionary<string, object> parameters);

        /// <summary>
        /// Opens the transfer form (its route, TRANSFER_FUNDS_PAGE) with the values handed on; a
        /// form left with no amount (<paramref name="withoutAmount"/>) opens the same way.
        /// </summary>
        Task OpenTransferPageAsync(IDictionary<string, object> parameters, bool withoutAmount = false)
            => PushAsync(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.Navigation.TRANSFER_FUNDS_PAGE, parameters);
        /// <summary>
        /// Goes to a route with parameters (NavigateToAsync), as a modal page when asked.
        /// </summary>
        Task NavigateToAsync(string route, IDictionary<string, object> parameters, bool IsModal);

        /// <summary>
        /// Opens the route pushed or as a modal (<paramref name="navigation"/>), with the values the enrollment screens hand on by name.
        /// </summary>
        Task NavigateToAsync(string route, (Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.NavigationType Type, bool Animated) navigation, params (Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.NavigationParam Key, object Value)[] parameters)
            => NavigateToAsync(route, System.Linq.Enumerable.ToDictionary(parameters, parameter => parameter.Key.ToString(), parameter => parameter.Value),
                navigation.Type == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.NavigationType.ModalAsync);

        /// <summary>
        /// The yes/no notification popup (DisplayAlertAsync): Yes when the accept button is pressed.
        /// </summary>
        async Task<Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.YesNo> DisplayNotificationPopup(string title, string message, string accept, string cancel, bool isModal)
            => await DisplayAlertAsync(title, message, accept, cancel) ? Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.YesNo.Yes : Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.YesNo.No;

        /// <summary>
        /// Closes that many modal pages.
        /// </summary>
        async Task PopModalAsync(int count)
        {
            for (var i = 0; i < count; i++)
                await PopModalAsync();
        }

        /// <summary>
        /// Goes to the route with the parameters as its query (NavigateToAsync).
        /// </summary>
        Task GoToAsync(string route, IDictionary<string, string> parameters);
        /// <summary>
        /// Opens the address in the browser (the app's browser helper).
        /// </summary>
        Task OpenUrl(string url);
        /// <summary>The bank's page of accounts held elsewhere in the browser (ExternalAccounts on the back end's address).</summary>
        Task OpenWebBrowserAsync()
            => OpenUrl((System.Environment.GetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting) ?? Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/') + "/ExternalAccounts");

        /// <summary>
        /// The dispute view models' call form: a route with its parameters as a list of pairs (Navigate).
        /// </summary>
        Task NavigateAsync(string route, IEnumerable<KeyValuePair<string, object>> parameters) => Navigate(route, new Dictionary<string, object>(parameters));

        /// <summary>
        /// The filter view models' call form: the view model's page, its parameters as text pairs (NavigateToAsync).
        /// </summary>
        Task NavigateAsync<TViewModel>(IDictionary<string, string> parameters) => NavigateToAsync<TViewModel>(parameters);

        /// <summary>
        /// The statements filters' call forms: a route with one parameter object, which the next
        /// screen reads back (GetNavigationParameters); a filter state kept for the app by its type.
        /// </summary>
        Task NavigateAsync(string route, object parameter);
        /// <summary>Opens the route with its query (animated, as a push always is here).</summary>
        Task NavigateAsync(string route, Dictionary<string, string> parameters, bool animated) => NavigateToAsync(route, parameters);

        /// <summary>Opens the page the parameter names, handing it the parameter.</summary>
        Task NavigateNext(Jalvitor.Udb.Mobile.Core.Models.NavigationParameter parameter) => NavigateAsync(parameter.PagePath, parameter.Parameter);
        T GetNavigationParameters<T>();
        T GetAppStatus<T>();
        Task SaveAppStatus<T>(T status);

        // The trade flow's call forms: its review opened with the form's values (true once
        // opened), a page pushed with (key, value) pairs, its option sheets, its notices.
        async Task<bool> GoToAsync(string route, IDictionary<string, object> parameters)
        {
            await Push(route, parameters);
            return true;
        }

        Task PushAsync(string route, params (string Key, object Value)[] parameters)
            => Push(route, System.Linq.Enumerable.ToDictionary(parameters, p => p.Key, p => p.Value));

        /// <summary>
        /// Pushes the route with one value under the key; with the parameters too, when given (the
        /// key then names the value the page opens on).
        /// </summary>
        Task PushAsync(string route, string key, object value)
            => PushAsync(route, new Dictionary<string, object> { [key] = value });
        Task PushAsync(string route, string key, IDictionary<string, object> parameters)
            => PushAsync(route, parameters);
        Task PushAsync(string route, string key, object value, IDictionary<string, object> parameters)
            => PushAsync(route, new Dictionary<string, object>(parameters) { [key] = value });

        /// <summary>
        /// The value a page was handed, from its query text: the object that went in under it, else
        /// the text read as JSON.
        /// </summary>
        object DeserializeParameter(string value)
            => System.Linq.Enumerable.FirstOrDefault(NavigationParameters?.Values ?? new List<object>(), v => Newtonsoft.Json.JsonConvert.SerializeObject(v) == value)
                ?? Newtonsoft.Json.JsonConvert.DeserializeObject(value);

        Task ShowPopupAsync(Jalvitor.Udb.Mobile.Core.Constants.ActionSheetRoute route, IDictionary<string, object> parameters)
            => NavigateToAsync(route.ActionSheetType.ToString(), parameters, true);

        Task ShowAnnouncement(Jalvitor.Financial.Portal.Api.Core.Domain.ErrorModel errorModel)
            => DisplayAlert(null, errorModel?.Message, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok);

        Task<bool> ShowCustomAlertLink(string title, string message)
            => DisplayAlertAsync(title, message, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Cancel);

        /// <summary>
        /// Starts a new stack at the screen of the view model: its route when it names one (a
        /// const Route), else its mapped page.
        /// </summary>
        // The card screens' call forms: a page named by its request, with the values handed on
        // (the bank's order page opens at its address), and the confirmations of a card action.
        Task PushPageAsync(NavigationPageRequest request, IDictionary<string, object> parameters = null)
            => request == NavigationPageRequest.Trinet ? OpenUrl(parameters?["Url"] as string) : Push(request.Route(), parameters ?? new Dictionary<string, object>());

        // The card forms' call forms: a value handed on by key, a view model's page pushed with
        // them, a page pushed until it closes (true then), the shell's flyout shown or hidden.
        KeyValuePair<string, object> AddParameter(string key, object value) => new KeyValuePair<string, object>(key, value);

        /// <summary>Goes to a state: the screen of its key's route, given the values.</summary>
        Task GoToStateAsync(string key, IDictionary<string, object> parameters, List<Utilities.Enumerations.NavigationEnum> options, bool isModal)
            => PushAsync(key, parameters);

        /// <summary>Goes to a state with the values named.</summary>
        Task GoToStateAsync(string key, params Utilities.KVP[] parameters)
            => PushAsync(key, System.Linq.Enumerable.ToDictionary(parameters, p => p.Key, p => p.Value));

        /// <summary>Back to the models and holdings list: closing the screen that covers it, else opening it.</summary>
        Task PushModelListingAndNoHoldingsViewAsync(bool shouldPop) => shouldPop ? PopAsync() : PushAsync("ModelListingAndNoHoldingsView");

        /// <summary>Shows the state a flow's mode maps to, with the flow's values.</summary>
        Task MapState(string key, Dictionary<string, object> data) => PushAsync(key, data);
        Task NavigateTo<TViewModel>(params KeyValuePair<string, object>[] parameters) => NavigateToAsync<TViewModel>(new Dictionary<string, object>(parameters));
        Xamarin.Forms.Page ResolvePage<TViewModel>();
        Task<bool> Navigate(Xamarin.Forms.Page page, params KeyValuePair<string, object>[] parameters);
        void FlyoutIsPresented(bool isPresented)
        {
            if (Xamarin.Forms.Shell.Current != null)
                Xamarin.Forms.Shell.Current.FlyoutIsPresented = isPresented;
        }

        Task GoToTravelRequestConfirmationView() => NavigateToAsync("ScheduleNewTravelSubmittedPage");
        Task GoBackToDebitCardDetailView() => PopToPage(NavigationPageRequest.ManageDebitCard.Route());

        async Task PopupPageRequestAcceptAsync(PopupPageRequest request, string accept, string cancel, string message, bool showTitle, System.Action onAccept)
        {
            // The confirmation popup the request names asks on a popup page of its own.
            if (request == PopupPageRequest.ConfirmationPopup)
            {
                var popup = new Jalvitor.Udb.Mobile.Views.Popups.ConfirmationPopup(new Jalvitor.Udb.Mobile.Views.Popups.ConfirmationPopupModel { Title = message, ConfirmText = accept, CancelText = cancel });
                popup.Closed += (sender, confirmed) => { if (confirmed) onAccept(); };
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(popup);
            }
            else if (await DisplayAlert(null, message, accept, cancel))
                onAccept();
        }

        async Task PopupPageRequestAccept(PopupPageRequest request, string accept, string title, string message, System.Func<Task> onAccept)
        {
            await DisplayAlert(title, message, accept);
            await onAccept();
        }

        Task NavigateToNewStackAsync<TViewModel>() =>
            typeof(TViewModel).GetField("Route")?.GetValue(null) is string route ? NavigateToAsync(route) : PushAsync(typeof(TViewModel));

        // The stock page's modal screens: a page by its key with its query, or with one value.
        Task DisplayModalAsync(string pageKey, IDictionary<string, string> searchOptions = null) => NavigateToModalAsync(pageKey, searchOptions);
        Task DisplayModalAsync(string pageKey, string key, object value)
            => NavigateToModalAsync(pageKey, new Dictionary<string, string> { [key] = value as string ?? Newtonsoft.Json.JsonConvert.SerializeObject(value) });
        /// <summary>A page of the magic space by its relative path: no page of the tree answers one, so it gives no model.</summary>
        Task<object> NavigateToPageAsync(string relativePath, bool userNavigation = false) => Task.FromResult<object>(null);
        /// <summary>A screen by its name: the login view starts the sign-in again, any other opens the route of its name.</summary>
        Task NavigateToPageAsync(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ViewName view)
            => view == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ViewName.LoginView ? this.ReInitializeLoginFlowAsync() : NavigateAsync(view.ToString());

        // The RIA account's screens, by the route named after each; shouldPop closes the screen they open from first.
        Task PushRIAAccountNicknameViewAsync(bool shouldPop) => PushRIAViewAsync("RIAAccountNickname", shouldPop);
        Task PushRIAAssetDetailsViewAsync(bool shouldPop) => PushRIAViewAsync("RIAAssetDetails", shouldPop);
        Task PushRIAPortfolioAccountPeopleViewAsync(bool shouldPop) => PushRIAViewAsync("RIAPortfolioAccountPeople", shouldPop);
        Task PushRIAAccountAgreementViewAsync(bool shouldPop) => PushRIAViewAsync("RIAAccountAgreement", shouldPop);
        async Task PushRIAViewAsync(string route, bool shouldPop)
        {
            if (shouldPop)
                await PopAsync();
            await NavigateToAsync(route);
        }

        /// <summary>
        /// A screen asked for by name (its route), with the parameters' values by their names and the
        /// flow it opens in; ModalAsync shows it as a modal.
        /// </summary>
        Task RequestNavigationAsync(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ViewName view, object parameters = null,
            Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.NavigationType run = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.NavigationType.PushAsync,
            Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ActionFlow action = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ActionFlow.None)
        {
            var query = new Dictionary<string, string> { [nameof(action)] = action.ToString() };
            foreach (var property in parameters?.GetType().GetProperties() ?? new System.Reflection.PropertyInfo[0])
                query[property.Name] = property.GetValue(parameters)?.ToString();
            return run == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.NavigationType.ModalAsync
                ? NavigateToModalAsync(view.ToString(), query)
                : NavigateAsync(view.ToString(), query.ToDictionary(pair => pair.Key, pair => (object)pair.Value));
        }

        /// <summary>
        /// Closes the toast shown (the last JalvitorToast of the popups); its offset is where it stands
        /// as it goes. With none shown it does nothing.
        /// </summary>
        Task CloseJalvitorToast(object parameter, bool animated, double translationY)
        {
            var toast = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.LastOrDefault(p => p is Jalvitor.Udb.Mobile.UIControls.Controls.Toast.JalvitorToast);
            return toast == null ? Task.CompletedTask : Rg.Plugins.Popup.Services.PopupNavigation.Instance.RemovePageAsync(toast, animated);
        }

        /// <summary>The binding context of the page on show.</summary>
        Task<object> GetCurrentPageContextAsync() => Task.FromResult(this.GetCurrentPage()?.BindingContext);

        /// <summary>The page before the one on show (its type's name and binding context); null when there is none.</summary>
        Task<(string PageName, object Context)?> GetPreviousBankingPage()
        {
            var stack = Xamarin.Forms.Shell.Current?.Navigation.NavigationStack;
            var previous = stack != null && stack.Count > 1 ? stack[stack.Count - 2] : null;
            return Task.FromResult(previous == null ? null : ((string PageName, object Context)?)(previous.GetType().Name, previous.BindingContext));
        }

        /// <summary>Pushes the view model's page, handing it the (key, value) pairs as its query.</summary>
        Task PushAsync<TViewModel>(params (string Key, object Value)[] parameters)
            => GoTo<TViewModel>(System.Linq.Enumerable.ToDictionary(parameters, p => p.Key, p => p.Value));

        /// <summary>Pushes the view model's page, handing it the navigation data as its query.</summary>
        Task PushAsync<TViewModel>(IDictionary<string, object> navigationData) => GoTo<TViewModel>(navigationData);

        /// <summary>Whether the user is a client of the type given: IAVINVEST, an advised investor, while the app keeps the user's advised (RIA) account.</summary>
        bool CheckAllowedClientTypes(string clientType)
            => clientType == "IAVINVEST" && Utilities.Helpers.AppContainer.Instance.Resolve<Helpers.IJalvitorEliteHelper>().GetAccount(Utilities.Enumerations.UDBAccountTypes.Unspecified) != null;

        /// <summary>
        /// Runs the command (a deep link or route) with the parameters, the extra key among them, through the
        /// command manager; answers the navigation it runs on. An empty command runs nothing.
        /// </summary>
        Xamarin.Forms.INavigation RunCommand(string command, IDictionary<string, object> parameters, string additionalKeys)
        {
            if (!string.IsNullOrEmpty(additionalKeys))
                parameters[nameof(additionalKeys)] = additionalKeys;
            if (!string.IsNullOrEmpty(command))
                _ = Utilities.Helpers.AppContainer.Instance.Resolve<Helpers.ICommandManager>().RunCommand(command, parameters);
            return Xamarin.Forms.Application.Current.MainPage.Navigation;
        }

        /// <summary>
        /// A page by its route; a page handed a receipt shows that disclosure (the bank's document
        /// at its address), opened as the browser opens it.
        /// </summary>
        Task Go(string route) => GoToAsync(route);
        /// <summary>A screen handed its data (the wire amount screen's sheet and review); no screen hands
        /// an answer back to the callback.</summary>
        Task NavigateTo<TViewModel, TData>(System.Action<TData> callback, TData data) => NavigateToAsync<TViewModel>(data);
        Task NavigateTo(string page, Jalvitor.Udb.Mobile.Core.Constants.NavigationParameters parameters)
            => parameters.TryGetValue(Jalvitor.Udb.Mobile.Core.Constants.ModalNavigationParams.RECEIPT, out var receipt)
                ? OpenUrl(Jalvitor.Udb.Mobile.Core.Constants.UnauthenticatedConstants.DisclosureAddress(receipt))
                : NavigateToAsync(page, (object)parameters);

        /// <summary>
        /// Opens the address in the browser with the signed-in session (its tokens).
        /// </summary>
        Task OpenUrlWithWebAuthenticatorBrowser(string accessToken, string refreshToken, string url) => OpenUrl(url);

        /// <summary>Opens the page the parameters name (its type's name as the route), as the menu does.</summary>
        Task NavigateFromMenuAsync(object parameters) => NavigateToAsync(parameters.GetType().Name, parameters);

        /// <summary>The member's products: the products and services page.</summary>
        Task GoToMyNewProducts() => NavigateToAsync<Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.ProductsAndServicesViewModel>();

        /// <summary>The landing page: the Home tab.</summary>
        Task GoToLandingPageAsync() => NavigateToAsync(Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.Pages.HOME);
        /// <summary>Pushes the view model's page with its navigation data (NavigateToAsync's typed form).</summary>
        Task NavigateAsync<TViewModel, TParam>(TParam param) => NavigateToAsync<TViewModel>((object)param);
    }
}
