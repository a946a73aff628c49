/*
 * Drives page navigation over Xamarin.Forms Shell and, when no Shell is current, over the main
 * page's navigation stack. It keeps a map from view-model types to page types, filled by
 * RegisterViewModelMapping. CreatePage turns a view-model type into a page through that map, or
 * uses a page type as it is, then passes the page to BindViewModel; most push and modal methods
 * build on CreatePage. Parameters reach pages in three ways: as a Shell route query, through the
 * view model's OnNavigating, or through IQueryAttributable.ApplyQueryAttributes. Popups go through
 * the popup navigation, and unmapped Shell destinations are reported through the error service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using BaseContentView = Jalvitor.Elrilia.Mobile.UIControls.Pages.BaseContentPage;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class NavigationService : INavigationService
    {
        /// <summary>
        /// Read by CreatePage, _navigateToShellRouteAsync, PushAsync&lt;TViewModel, TParam&gt; and
        /// HasPage.
        /// </summary>
        readonly Dictionary<Type, Type> mappings;
        readonly IPopupNavigation _popupNavigation;
        readonly IErrorService _errorService;

        /// <summary>
        /// A navigation service over the container's popup navigation and error service.
        /// </summary>
        public NavigationService()
            : this(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IPopupNavigation>(), Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IErrorService>())
        {
        }

        public NavigationService(IPopupNavigation popupNavigation, IErrorService errorService)
        {
            mappings = new Dictionary<Type, Type>();
            _popupNavigation = popupNavigation;
            _errorService = errorService;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the same view model is registered a second
        /// time.
        /// </summary>
        public void RegisterViewModelMapping(Type viewModel, Type view)
            => mappings.Add(viewModel, view);

        public void RegisterViewModelMapping<TViewModel, TView>()
        {
            RegisterViewModelMapping(typeof(TViewModel), typeof(TView));
        }

        /// <summary>
        /// Being async void, this gives callers no task to await; the Shell navigation itself is
        /// queued onto the main thread inside _navigateToShellRouteAsync.
        /// </summary>
        public async void RootNavigation(Type viewModel, params object[] parameter)
        {
            await _navigateToShellRouteAsync(viewModel: viewModel, parameter: parameter);
        }

        public async void RootNavigation<TViewModel>(params object[] parameter) where TViewModel : IViewModel
        {
            var viewModel = typeof(TViewModel);
            await _navigateToShellRouteAsync(viewModel: viewModel, parameter: parameter);
        }


        /// <summary>
        /// Walks every Shell item, section and content on the main thread and removes any whose
        /// page is one of the given types, first from the section's contents and then from the
        /// section's navigation stack.
        /// </summary>
        public void ShellRemovePages(params Type[] types)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Each level is copied with ToList so items can be removed while it is being
                // iterated.
                var allShellItems = Shell.Current.Items.ToList();
                if (allShellItems.Any())
                {
                    foreach (var item in allShellItems)
                    {
                        var shellSections = item.Items.ToList();

                        if (shellSections.Any())
                        {
                            foreach (var shellSection in shellSections)
                            {
                                var shellContents = shellSection.Items.ToList();
                                if (shellContents.Any())
                                {
                                    //Remove Pages by Contents
                                    foreach (var content in shellContents)
                                    {
                                        // CreateContent builds a new page only to learn its type,
                                        // so every content's page is constructed once per call.
                                        var template = content.ContentTemplate.CreateContent().GetType();

                                        if (types.Contains(template))
                                        {
                                            ((IShellSectionController)shellSection).RemoveContent(content);
                                        }
                                    }


                                    // Only sections that have at least one content reach this
                                    // stack step.
                                    var listPages = shellSection.Navigation.NavigationStack.ToList();

                                    if (listPages.Any())
                                    {
                                        //Remove Pages by Navigation Stack
                                        foreach (var page in listPages)
                                        {
                                            if (types.Contains(page.GetType()))
                                            {

                                                // Removals are awaited one at a time, in stack order
                                                // from root to top.
                                                await shellSection.Navigation.RemovePageAsync(page);
                                            }
                                        }

                                    }

                                }
                            }
                        }

                    }
                }
            });
        }

        public async void CreateNavigation(Type viewModel, params object[] parameter)
        {
            await _navigateToShellRouteAsync(viewModel, parameter);
        }

        public async void CreateNavigation<TViewModel>(params object[] parameter) where TViewModel : IViewModel
        {
            var viewModel = typeof(TViewModel);
            await _navigateToShellRouteAsync(viewModel: viewModel, parameter: parameter);
        }

        public string ShellCurrentItemTitle
        {
            // Needs a current Shell that has a current item.
            get
            {
                return Shell.Current.CurrentItem.Title;
            }

        }

        /// <summary>
        /// Re-read on each use: Shell's navigation while a Shell is current, otherwise the main
        /// page's. Every stack method below goes through it.
        /// </summary>
        INavigation Navigation => Shell.Current?.Navigation ?? Application.Current.MainPage.Navigation;

        /// <summary>
        /// For example, route "details" with {id: "7"} becomes "details?id=7"; null or empty
        /// parameters add nothing.
        /// </summary>
        public Task NavigateToAsync(string route, IDictionary<string, string> parameters = null)
            => GoToAsync(route + ToQuery(parameters));

        // A callback handed on (a delegate) can't be written as JSON: it stays in the remembered
        // parameters only.
        public Task NavigateToAsync<TValue>(string route, IDictionary<string, TValue> parameters)
            => NavigateToAsync(route, parameters?.Where(p => !(p.Value is Delegate)).ToDictionary(p => p.Key, p => JsonConvert.SerializeObject(p.Value)));

        /// <summary>
        /// Tries OpenRoutePage first and returns its task when it gives one. Otherwise it makes the
        /// mapped page, hands the parameter to OnNavigating and, for a dictionary parameter, also
        /// to the query, then pushes the page.
        /// </summary>
        public Task NavigateToAsync<TViewModel>(object parameter = null)
        {
            // The is-pattern is false for null, so a null from OpenRoutePage falls through to the
            // mapped-page path.
            if (OpenRoutePage(typeof(TViewModel), parameter) is Task routed)
                return routed;
            var page = CreatePage(typeof(TViewModel));
            if (parameter != null && page.BindingContext is IViewModel viewModel)
                viewModel.OnNavigating(parameter);
            // A page's query (its view model's ApplyQueryAttributes) takes the parameters given as a
            // dictionary: texts as they are, other values as JSON.
            if (parameter is IDictionary<string, object> query && page.BindingContext is IQueryAttributable attributable)
                attributable.ApplyQueryAttributes(query.ToDictionary(p => p.Key, p => p.Value as string ?? JsonConvert.SerializeObject(p.Value)));
            return Navigation.PushAsync(page);
        }

        public Task AddIsolatedStackPageAsync<TViewModel>(string query)
        {
            var page = CreatePage(typeof(TViewModel));
            // The query is split on '&' and then on the first '=': "a=1&b=x=y&c" gives a "1", b
            // "x=y" and c "". Values are not URL-decoded, and a repeated key makes ToDictionary
            // throw.
            if (page.BindingContext is IQueryAttributable attributable)
                attributable.ApplyQueryAttributes(query.Split('&').Select(pair => pair.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair.Length > 1 ? pair[1] : string.Empty));
            // The page is pushed modally, so it sits outside the current navigation stack.
            return Navigation.PushModalAsync(page);
        }

        public Task NavigateToAsync(IViewModel viewModel, bool isModal = false)
        {
            NavigationData = viewModel;
            var page = CreatePage(viewModel.GetType());
            // The given instance replaces whatever BindViewModel set, so the page shows this exact
            // object, which is also the object NavigationData returns.
            page.BindingContext = viewModel;
            return isModal ? Navigation.PushModalAsync(page) : Navigation.PushAsync(page);
        }

        public Task NavigateModalAsync<TViewModel>(string title, Action<Page, TViewModel> initialize) => Navigation.PushModalAsync(CreatePage(title, initialize));

        Page CreatePage<TViewModel>(string title, Action<Page, TViewModel> initialize)
        {
            var page = CreatePage(typeof(TViewModel));
            if (!string.IsNullOrEmpty(title))
                page.Title = title;
            // The cast throws InvalidCastException when the bound context is not a TViewModel;
            // with no initializer, the argument is not evaluated and nothing is cast.
            initialize?.Invoke(page, (TViewModel)page.BindingContext);
            return page;
        }

        /// <summary>
        /// Needs a current Shell; unlike the Navigation property, it has no fallback to the main
        /// page.
        /// </summary>
        public Task GoToAsync(string route) => Shell.Current.GoToAsync(route);
        public Task PushAsync(string route) => GoToAsync(route);
        public Task PopAsync(bool animated = true) => Navigation.PopAsync(animated);
        /// <summary>
        /// Closes the top modal; a form pushed on the stack (PushAsync with a parameter) is popped.
        /// </summary>
        public Task PopModalAsync(bool animated = true) => Navigation.ModalStack.Count > 0 ? Navigation.PopModalAsync(animated) : Navigation.PopAsync(animated);
        public Task PopToRootAsync(bool animated = true) => Navigation.PopToRootAsync(animated);
        /// <summary>
        /// GoToBackAsync, NavigateBackAsync, GoBack, BackToPreviousPage and NavigateBack each call
        /// GoBackAsync with no query.
        /// </summary>
        public Task GoToBackAsync() => GoBackAsync();
        public Task NavigateBackAsync() => GoBackAsync();

        public Jalvitor.Udb.Mobile.Core.Models.Observable.PopedViewModelModel PopedViewModelModel { get; private set; }

        /// <summary>The view model the last NavigateToAsync(IViewModel) opened its page with.</summary>
        public object NavigationData { get; private set; }

        public async Task NavigateBackAsync(Jalvitor.Udb.Mobile.Core.Models.Observable.PopedViewModelModel popedViewModelModel)
        {
            // Stored before going back so the page returned to can read PopedViewModelModel. After
            // the back step, the new top page's view model gets OnInitialize with the property
            // name as its argument.
            PopedViewModelModel = popedViewModelModel;
            await GoBackAsync();
            (Navigation.NavigationStack.LastOrDefault()?.BindingContext as IViewModel)?.OnInitialize(nameof(PopedViewModelModel));
        }

        /// <summary>
        /// Same as NavigateModalAsync, except the page goes onto the stack instead of being pushed
        /// modally.
        /// </summary>
        public Task NavigateAsync<TViewModel>(string title, Action<Page, TViewModel> initialize) => Navigation.PushAsync(CreatePage(title, initialize));

        public Task NavigateToPopupAsync(string popupName, Action<Page, Jalvitor.Udb.Mobile.Core.ViewModels.TitleSheetCalendarListPopupViewModel> initialize)
        {
            // The popup type is looked up by its name in the Jalvitor.Udb.Mobile.Pages.Popups
            // namespace. Type.GetType with no assembly name searches only the calling assembly and
            // the core library, and a type it cannot find makes CreateInstance throw.
            var page = (Page)Activator.CreateInstance(Type.GetType($"Jalvitor.Udb.Mobile.Pages.Popups.{popupName}"));
            var viewModel = new Jalvitor.Udb.Mobile.Core.ViewModels.TitleSheetCalendarListPopupViewModel();
            // The initializer runs before the view model is bound, so it sees the page without its
            // binding context.
            initialize?.Invoke(page, viewModel);
            page.BindingContext = viewModel;
            return Navigation.PushModalAsync(page);
        }
        public Task GoBack() => GoBackAsync();

        /// <summary>
        /// With a Shell, ".." goes up one level and can carry a query, as in "..?done=true";
        /// without a Shell, the query is dropped and a plain pop is done.
        /// </summary>
        public Task GoBackAsync(IDictionary<string, string> queryParams = null)
            => Shell.Current != null ? Shell.Current.GoToAsync(".." + ToQuery(queryParams)) : Navigation.PopAsync();

        public Task<bool> TryRemovePreviousPageAsync(IViewModel viewModel)
        {
            var stack = Navigation.NavigationStack;
            // Removes only the page just below the top, and only when that page's binding context
            // is this exact instance; for example, stack [A, B, C] with B bound to viewModel
            // becomes [A, C].
            if (stack.Count < 2 || stack[stack.Count - 2].BindingContext != viewModel)
                return Task.FromResult(false);
            Navigation.RemovePage(stack[stack.Count - 2]);
            return Task.FromResult(true);
        }

        /// <summary>
        /// A value starting with "%" is taken as URL-escaped and unescaped before the JSON parse. A
        /// null query, a missing key or a null value gives default(T).
        /// </summary>
        public T GetDataFromQuery<T>(IDictionary<string, string> query, string key)
            => query != null && query.TryGetValue(key, out var value) && value != null
                ? JsonConvert.DeserializeObject<T>(value.StartsWith("%") ? Uri.UnescapeDataString(value) : value)
                : default;

        /// <summary>
        /// Keys and values are escaped with Uri.EscapeDataString, and a null value becomes empty;
        /// {q: "a b"} gives "?q=a%20b".
        /// </summary>
        static string ToQuery(IDictionary<string, string> parameters)
            => parameters == null || parameters.Count == 0 ? string.Empty
                : "?" + string.Join("&", parameters.Select(p => $"{Uri.EscapeDataString(p.Key)}={Uri.EscapeDataString(p.Value ?? string.Empty)}"));

        Page CreatePage(Type viewModel)
        {
            // An unmapped type is accepted only if it is itself a Page subclass; any other
            // unmapped type throws KeyNotFoundException.
            if (!mappings.TryGetValue(viewModel, out Type view))
            {
                // A page type given in place of a view model is its own page.
                if (!typeof(Page).IsAssignableFrom(viewModel))
                    throw new KeyNotFoundException($"Mapping type for {viewModel.FullName} is not a page");
                view = viewModel;
            }
            // Activator.CreateInstance needs a public parameterless constructor on the page type.
            var page = (Page)Activator.CreateInstance(view);
            BindViewModel(page);
            return page;
        }

        /// <summary>
        /// Unlike CreatePage, this reports an unmapped view model on the root error page instead of
        /// throwing, and then navigates nowhere.
        /// </summary>
        async Task _navigateToShellRouteAsync(Type viewModel, params Object[] parameter)
        {
            System.Diagnostics.Debug.WriteLine($"NavigationService - {viewModel.FullName} - START");

            if (!mappings.TryGetValue(viewModel, out Type view))
            {
                _errorService.ShowRootErrorPage($"Mapping type for {viewModel.FullName} is not a page");
            }
            else
            {
                var destinationAttribute = view.AttributeFromType<RouteAttribute>();
                var shellRoute = destinationAttribute.ShellRoute;
                // A route beginning with "!" is used as a relative route with the marker stripped;
                // any other route is made absolute with "//", which replaces the Shell stack.
                // "!details" gives "details", and "home" gives "//home".
                if (!string.IsNullOrEmpty(shellRoute))
                {
                    if (shellRoute.StartsWith("!"))
                    {
                        shellRoute = $"{shellRoute.TrimStart('!')}";
                    }
                    else
                    {
                        shellRoute = $"//{shellRoute}";
                    }
                }

                if (parameter?.Length > 0)
                {
                    // With parameters, a page is built here only to reach its view model. That
                    // view model is initialized and then set as the Shell's binding context after
                    // the route loads; the page Shell shows for the route is a separate instance.
                    var baseVM = Activator.CreateInstance(view);
                    var bindingContext = ((BaseContentView)baseVM).BindingContext as BaseViewModel;

                    // Awaited before the main-thread dispatch, so the view model is initialized
                    // before the route is shown.
                    await bindingContext.InitializeAsync(parameter);
                    // BeginInvokeOnMainThread returns at once, so the END log line is written
                    // before the navigation completes.
                    Device.BeginInvokeOnMainThread(async () =>
                    {

                        await Shell.Current.GoToAsync(shellRoute);
                        Shell.Current.BindingContext = bindingContext;
                    });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Shell.Current.GoToAsync(shellRoute);
                    });
                }
            }
            System.Diagnostics.Debug.WriteLine($"NavigationService - {viewModel.FullName} - END");
        }


        /// <summary>
        /// Closes the sheet on top: a sheet page opened by OpenSheetAsync, else the popup on top.
        /// </summary>
        public Task PopSheetAsync()
            => Navigation.ModalStack.LastOrDefault() is BaseSheetPage ? Navigation.PopModalAsync() : _popupNavigation.PopAsync();

        /// <summary>
        /// Sheets are pages (BaseSheetPage) that lay their bottom sheet over the page on show, so
        /// they are pushed as modal pages.
        /// </summary>
        public Task OpenSheetAsync(Type viewModel, IDictionary<string, object> parameters = null)
        {
            // CreatePage throws for an unmapped type that is not a page.
            var page = CreatePage(viewModel);
            // OnNavigating runs only when Remember returns non-null and the context is an
            // IViewModel, and it receives the dictionary as given.
            if (Remember(parameters) != null && page.BindingContext is IViewModel sheetViewModel)
                sheetViewModel.OnNavigating(parameters);
            return Navigation.PushModalAsync(page, false);
        }

        /// <summary>
        /// One entry, "LastPage", holding a snapshot of the stack ordered from top page to root.
        /// </summary>
        public IReadOnlyDictionary<string, IEnumerable<Page>> NavigationStack
            => new Dictionary<string, IEnumerable<Page>> { ["LastPage"] = Navigation.NavigationStack.Reverse().ToList() };

        public Task PushAsync(Type viewModel) => Navigation.PushAsync(CreatePage(viewModel));

        /// <summary>
        /// The edit screens hand back no result (they save and go back themselves): null once the
        /// page is pushed; a view model of no page is reported as an unmapped destination.
        /// </summary>
        public async Task<object> PushAsync<TViewModel, TParam>(TParam parameter, PageAnimation animation)
        {
            if (!mappings.ContainsKey(typeof(TViewModel)))
            {
                _errorService.ShowRootErrorPage($"No page is mapped for {typeof(TViewModel).Name}");
                return null;
            }
            var page = CreatePage(typeof(TViewModel));
            if (page.BindingContext is IViewModel viewModel)
                viewModel.OnNavigating(parameter);
            // Any animation other than PageAnimation.None makes the push animated.
            await Navigation.PushAsync(page, animation != PageAnimation.None);
            return null;
        }

        public Task<object> ApplyQueryAttributesAsync(object result)
        {
            // Returns the current page's binding context, or null when there is no page, whether
            // or not a query was applied; only a string-to-string dictionary result is applied.
            var viewModel = this.GetCurrentPage()?.BindingContext;
            if (viewModel is IQueryAttributable target && result is IDictionary<string, string> query)
                target.ApplyQueryAttributes(query);
            return Task.FromResult(viewModel);
        }

        public async Task WizardNavigateTo<TPage>(params object[] parameters) where TPage : Page, new()
        {
            // The new() constraint lets the page be made directly, without the mappings;
            // BindViewModel is then called on it.
            var page = new TPage();
            BindViewModel(page);
            // Parameters reach only a BaseViewModel context, and the modal push waits until
            // InitializeAsync finishes.
            if (page.BindingContext is BaseViewModel viewModel)
                await viewModel.InitializeAsync(parameters);
            await Navigation.PushModalAsync(page);
        }

        public Task PushModalAsync<TViewModel>() => Navigation.PushModalAsync(CreatePage(typeof(TViewModel)));

        public Task PushModalAsync(Page page) => Navigation.PushModalAsync(page);

        public Task NavigateToModalAsync(string route, IDictionary<string, string> parameters = null)
        {
            // Leading slashes are trimmed for the lookup, so "//pay" is looked up as "pay". A
            // route with no registered page falls back to Shell navigation with the same
            // parameters.
            if (!(RouteContent(route.TrimStart('/')) is Page page))
                return NavigateToAsync(route, parameters);
            BindViewModel(page);
            if (parameters != null && page.BindingContext is IQueryAttributable queryAttributable)
                queryAttributable.ApplyQueryAttributes(parameters.ToDictionary(p => p.Key, p => p.Value));
            // The page made for its route is pushed itself: the shell would make another for the route.
            page.ClearValue(Routing.RouteProperty);
            return Navigation.PushModalAsync(page);
        }

        public bool HasPage(string page)
            => mappings.Values.Any(view => view.Name == page) || RouteContent(page) != null;

        /// <summary>
        /// The page registered for a Shell route, made anew; null for a route of no page.
        /// </summary>
        static Element RouteContent(string route)
        {
            try
            {
                // Any exception from building the content, such as one for an unknown route,
                // becomes null.
                return Routing.GetOrCreateContent(route);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public Task CloseModelAsync() => PopModalAsync();

        public Task RemoveBackStackAfterRoot() => this.ClearNavigationStack();

        /// <summary>
        /// Leaves the dispute: its pages (Pages.Disputes) and the transaction's page they were opened
        /// over leave the stack, and the list the transaction was picked from shows.
        /// </summary>
        public Task ClearNavStack()
        {
            // Counts back from the top over dispute pages and transaction detail pages, never past
            // the root. For example, [Root, List, Details, Dispute1, Dispute2] stops with List on
            // top: Details and Dispute1 are removed directly, and Dispute2 is popped, so the user
            // sees a single pop. When nothing matches, nothing changes.
            var stack = Navigation.NavigationStack.ToList();
            var kept = stack.Count;
            while (kept > 1 && (stack[kept - 1]?.GetType().Namespace == typeof(Pages.Disputes.DisputeTransactionPage).Namespace || stack[kept - 1] is Pages.Plan.Details.Transactions.TransactionDetails))
                kept--;
            foreach (var page in stack.Skip(kept).Take(stack.Count - kept - 1))
                Navigation.RemovePage(page);
            return kept < stack.Count ? Navigation.PopAsync() : Task.CompletedTask;
        }
        public Task BackToPreviousPage() => GoBackAsync();
        public Task NavigateBack() => GoBackAsync();
        public Task PopPage() => PopAsync();
        public Task PopPageAsync() => PopAsync();
        public Task PopModal() => PopModalAsync();
        public Task PopToRoot() => PopToRootAsync();
        /// <summary>
        /// Pops the top popup, whatever it is; PopSheetAsync checks the modal stack first.
        /// </summary>
        public Task PopPopupAsync() => _popupNavigation.PopAsync();
        public Task PopAllPopupAsync(bool animated = true) => _popupNavigation.PopAllAsync(animated);
        public Task DismissPopup() => PopPopupAsync();
        public Task PopToRootContentPage() => PopToRootAsync();
        /// <summary>
        /// Remember's result goes through the generic NavigateToAsync, which JSON-encodes each
        /// value and leaves out delegates.
        /// </summary>
        public Task Navigate(string route, IDictionary<string, object> parameters = null) => NavigateToAsync(route, Remember(parameters));
        public Task Push(string route, IDictionary<string, object> parameters) => NavigateToAsync(route, Remember(parameters));
        public Task PushAsync(Page page) => Navigation.PushAsync(page);

        public Task PushAsync(Page page, object parameter, bool animated)
        {
            // A page that still has no IViewModel context after binding gets the parameter itself
            // as its binding context; a null parameter changes nothing.
            BindViewModel(page);
            if (page.BindingContext is IViewModel viewModel)
            {
                if (parameter != null)
                    viewModel.OnNavigating(parameter);
            }
            else if (parameter != null)
                page.BindingContext = parameter;
            return Navigation.PushAsync(page, animated);
        }
        public Task NavigateTo<TViewModel>(object parameter = null) => NavigateToAsync<TViewModel>(parameter);

        public Page ResolvePage<TViewModel>() => CreatePage(typeof(TViewModel));

        /// <summary>
        /// Pushes the page with its query (texts as they are, other values as JSON) and waits until it
        /// is closed: true then.
        /// </summary>
        public async Task<bool> Navigate(Page page, params KeyValuePair<string, object>[] parameters)
        {
            // Strings pass as they are and other values as JSON; a duplicate key makes
            // ToDictionary throw.
            if (page.BindingContext is IQueryAttributable attributable)
                attributable.ApplyQueryAttributes(parameters.ToDictionary(p => p.Key, p => p.Value as string ?? JsonConvert.SerializeObject(p.Value)));
            var closed = new TaskCompletionSource<bool>();
            // Disappearing also fires when another page is pushed over this one. The check that
            // the page has left the stack keeps that case from ending the wait.
            page.Disappearing += (sender, args) =>
            {
                if (!Navigation.NavigationStack.Contains(page))
                    closed.TrySetResult(true);
            };
            await Navigation.PushAsync(page);
            // The task completes only once the page has left the navigation stack.
            return await closed.Task;
        }
        public Task NavigateToPage<TViewModel>(object parameter = null) => NavigateToAsync<TViewModel>(parameter);
    }
}
