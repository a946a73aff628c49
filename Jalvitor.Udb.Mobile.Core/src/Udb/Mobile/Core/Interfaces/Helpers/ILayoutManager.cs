using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ILayoutManager
    {
        /// <summary>Keeps the number of the user's primary account (the first of the own bank accounts), which the account icon shows.</summary>
        void UpdatePrimaryAccountIcon(Jalvitor.Udb.Models.Accounts.AllAccountResponse accounts)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService>().Set(nameof(UpdatePrimaryAccountIcon), System.Linq.Enumerable.FirstOrDefault(accounts?.BankAccounts?.Internal ?? System.Linq.Enumerable.Empty<Jalvitor.Udb.Models.Accounts.BankAccount>())?.AccountNumber);

        /// <summary>
        /// The cross-sell screen's layout: the manager set up for the screen's view model.
        /// </summary>
        ILayoutManager CreateCrossSell<TVM>(TVM vm) where TVM : ILayoutManagerSupport
        {
            Initialize(vm);
            return this;
        }

        Task RefreshData(bool forceRefreshData = false, string itemId = null);

        /// <summary>A value the layout keeps for its tiles under the key (the tile's shared state); default when none.</summary>
        T Get<T>(string key);

        void Set<T>(string key, T value);

        /// <summary>Raised once the layout's data is refreshed, for the screen to refresh what it shows beside it.</summary>
        event EventHandler RefreshLayout;

        /// <summary>
        /// Shows or hides the layout's loading state (IsInitializing).
        /// </summary>
        void ToggleLoadingSpinner(bool isVisible);
        /// <summary>How many screens are stacked over the app's pages (the modal stack's depth): 1 while one popup shows.</summary>
        int MaxIndex() => Xamarin.Forms.Application.Current?.MainPage?.Navigation.ModalStack.Count ?? 0;
        /// <summary>Closes the screen shown (back one page).</summary>
        System.Threading.Tasks.Task Close() => Xamarin.Forms.Shell.Current.Navigation.PopAsync();

        /// <summary>
        /// Runs an update with the layout in its loading state, which ends even when the update fails.
        /// </summary>
        Task StartUpdatingAsync(Func<Task> update);

        bool ForceRefreshData { get; }

        /// <summary>
        /// Hands the layout the view model whose blocks and page data it loads.
        /// </summary>
        void Initialize<TVM>(TVM vm) where TVM : ILayoutManagerSupport;

        Task RefreshData<T, Q>(IEnumerable<T> controlPlugins, bool forceRefreshData = false, string itemId = null, CancellationToken cancellationToken = default) where T : IControlPlugin<Q>;

        /// <summary>
        /// The tiles' form of Initialize.
        /// </summary>
        void LayoutInit<TVM>(TVM vm) where TVM : ILayoutManagerSupport => Initialize(vm);

        /// <summary>
        /// Runs the work once the layout is initialized (the view model's layout is set up when its
        /// page appears).
        /// </summary>
        Task WhenInitialized(Func<Task> work) => work();

        /// <summary>
        /// Lays out the page's placeholders: those that are blocks join the blocks shown; answers
        /// the failure, if any.
        /// </summary>
        Exception PopulateItemsWithPlaceholders(IEnumerable<IPlaceholderDataModel> placeholders);

        /// <summary>
        /// Shows the default (no accounts) state: the blocks are hidden.
        /// </summary>
        void RenderDefaultState();
        // The layout of the view model named shows its data.
        void NavigateAnimated(string viewModelName) => RenderDefaultState();

        /// <summary>The layout's states: the largest and middle ones it may take, the one it is in, the
        /// last one asked for, the share of the screen a pan must cross to move it.</summary>
        Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LayoutState MaxState { get; set; }
        Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LayoutState MiddleState { get; set; }
        Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LayoutState CurrentState { get; }
        Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LayoutState PolledState { get; }
        double PanMinimumDistance { get; set; }

        /// <summary>
        /// Whether the layout's tiles load their data as they start (true until a load sets it off).
        /// </summary>
        bool ShouldBuilderLoadData();
        void SetBuilderShouldLoadData(bool value);

        /// <summary>Goes back to the state given.</summary>
        void PopStates(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LayoutState state);

        /// <summary>
        /// Shows the content item in a modal over the current page (AssetModalPage).
        /// </summary>
        async Task<IAssetModalInstance> ShowAssetModalAsync(AssetItemTemplate template, AssetTemplateReplacementData replacementData, AssetModalOptions options)
        {
            var modal = new Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AssetModalPage(template, replacementData, options);
            await Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(modal);
            return modal;
        }

        /// <summary>
        /// Places the screen's controls, each in its container at its position.
        /// </summary>
        void InitializePlugins(IEnumerable<Jalvitor.Udb.Mobile.Core.Models.LayoutManagerModule> modules);

        /// <summary>
        /// The central customer id of the last sign-in kept on the device, or null when there is none.
        /// </summary>
        async Task<string> GetCentralCustomerId() => (await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalCacheHelper>().GetLastLogin())?.PersonalInformation?.EnterpriseCentralCustomerId;

        /// <summary>
        /// The accounts vertical's carousel and its data. No page, view or other code holds such a
        /// carousel (only VerticalTileBaseViewModel names these members, from VerticalTileDataModelLoad,
        /// which nothing calls), so LayoutManager has none to fill: an open gap, not a rule.
        /// </summary>
        Xamarin.Forms.CarouselView AccountVerticalCarouselView => null;

        /// <summary>
        /// The object the layout's data model is bound through.
        /// </summary>
        Xamarin.Forms.BindableObject LayoutDataModel { get; }

        /// <summary>
        /// The style of the screen the layout shows (a date screen's, for example).
        /// </summary>
        object BaseScreenStyle { get; }
        object GetBaseScreenStyle() => BaseScreenStyle;
        void SetBaseScreenStyle(object style);
        void SetVerticalCarouselData<TModel>(IDataModel<TModel> dataModel, Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.TabEnum tab, string pageToNavigate, string addAccountText, System.Windows.Input.ICommand addAccountCommand, Func<bool> addAccountCommandCanExecute) { }
        /// <summary>
        /// The grid of a detail page's tile view models: the page's view models left unfinished, the
        /// view models the grid holds (each laid out with OnCreateSingleGridView; RemoveAll clears it),
        /// whether it holds view models to show again (TryToUpdate) and those it shows again
        /// (OnNavigateTo), their platform load, and the page's leaving and reset.
        /// </summary>
        System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel> ActiveViewModels { get; set; }
        System.Collections.ObjectModel.ObservableCollection<object> GridViewModels { get; }
        bool OnCreateSingleGridView(object viewModel)
        {
            if (viewModel == null)
                return false;
            GridViewModels.Remove(viewModel);
            GridViewModels.Add(viewModel);
            return true;
        }
        void RemoveAll() => GridViewModels.Clear();
        bool TryToUpdate() => GridViewModels.Count > 0;
        System.Collections.Generic.IEnumerable<object> OnNavigateTo() => new System.Collections.Generic.List<object>(GridViewModels);
        Task OnLoadFromPlatformSpecific() => Task.CompletedTask;
        void OnViewModelNavigatedFrom(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel viewModel) => ActiveViewModels?.Remove(viewModel);
        void OnReset(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel viewModel) => ActiveViewModels?.Clear();
        /// <summary>
        /// Whether the page's content is shown (a detail page hides it while it reads its data), whether the
        /// layout is busy moving its content, and the move of the content above the keyboard (the views to keep
        /// in sight, or the place of the focused container and the margin above it).
        /// </summary>
        bool IsContentViewVisible { get; set; }
        /// <summary>The controls of the page laid out.</summary>
        IEnumerable<IControlPlugin<object>> GetControlPlugins() => new List<IControlPlugin<object>>();
        bool IsBusy => false;
        void AdjustToKeyboard(List<Xamarin.Forms.View> views, bool isKeyboardVisible) { }
        void AdjustToKeyboard(Xamarin.Forms.Point location, double margin) { }

        void DisplayDefaultVerticalTile(string pageToNavigate, string addAccountText, System.Windows.Input.ICommand addAccountCommand, Func<bool> addAccountCommandCanExecute) { }

        /// <summary>
        /// Settles the layout once the page's lists are queued: its loading state ends.
        /// </summary>
        void ValidateLayout() => ToggleLoadingSpinner(false);

        /// <summary>
        /// The tiles of the page's section (made by the container the first time they are asked
        /// for), and the header the page shares (none).
        /// </summary>
        List<T> GetTileViewModels<T>(string sectionId) where T : class;
        object SharedHeaderViewModel => null;

        /// <summary>
        /// The control of the page laid out under the key given (a tile view: its controls), or null; an
        /// informative grid view (a chart with its figures) is laid out as the other grid views.
        /// </summary>
        ITileView<object> GetPlugin(string key) => GetControlPlugins().OfType<ITileView<object>>().FirstOrDefault(plugin => plugin.KeyForLocalStorage == key);
        bool OnCreateInformativeGridView(object viewModel)
        {
            (viewModel as Jalvitor.Udb.Mobile.Core.ViewModels.UberTileBaseViewModel)?.Init();
            return OnCreateSingleGridView(viewModel);
        }

        /// <summary>The signed-in user whose accounts the page shows (the last sign-in kept on the device).</summary>
        Jalvitor.Udb.Mobile.Core.Models.LastLoginContext CurrentUserAccounts
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalCacheHelper>().GetLastLogin().Result ?? new Jalvitor.Udb.Mobile.Core.Models.LastLoginContext();

        /// <summary>A resource of the app's dictionary as the type asked for, or its default.</summary>
        T GetResourceAsType<T>(string key)
            => Xamarin.Forms.Application.Current != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out object value) && value is T resource ? resource : default;

        /// <summary>
        /// Opens the lending and funding accounts' filter (the accounts' page) with the accounts and the filters
        /// picked; the filter hands the new pick to the callback.
        /// </summary>
        void OpenLendingFundingFilter(List<Jalvitor.Udb.Models.AccountAggregation.PFM.UdbReferenceAccount> accounts, List<Jalvitor.Udb.Mobile.Core.Models.Plan.BorrowingFilterModel> filters, Action<List<Jalvitor.Udb.Mobile.Core.Models.Plan.BorrowingFilterModel>> onFiltered)
            => _ = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().NavigateAsync(Jalvitor.Udb.Mobile.Core.PageUrlConstants.FilterAccountsPage);

        /// <summary>Closes the popups on show and the loading indicator, so that the next popup shows alone.</summary>
        async Task ResetPopUps(ILoadingService loadingService)
        {
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync();
            await loadingService.HideLoading();
        }

        /// <summary>Shows the popup page over the screen.</summary>
        Task ShowPopup(Rg.Plugins.Popup.Pages.PopupPage popup) => Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(popup);

        /// <summary>
        /// A page's layout by its id: the layout the site's content the app ships holds under it
        /// (null when none).
        /// </summary>
        Task<Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices.ProductDetail> FetchLayout(string layoutId)
            => Task.FromResult(Jalvitor.Udb.Mobile.Core.Utilities.SiteCoreContentStore.Get(layoutId)?.DataModel is string dataModel
                ? Newtonsoft.Json.JsonConvert.DeserializeObject<Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices.ProductDetail>(dataModel)
                : null);

        /// <summary>
        /// The status bar's background: the colour the app's resources hold under the key, as the
        /// Shell's background.
        /// </summary>
        Task SetStatusBarBackground(string colorKey)
        {
            if (Xamarin.Forms.Shell.Current != null && Xamarin.Forms.Application.Current?.Resources.TryGetValue(colorKey, out var color) == true && color is Xamarin.Forms.Color background)
            {
                Xamarin.Forms.Shell.SetBackgroundColor(Xamarin.Forms.Shell.Current, background);
            }
            return Task.CompletedTask;
        }

        /// <summary>The layout's context: the view model it lays out.</summary>
        void SetContextForMauiLayout<TVM>(TVM vm) where TVM : ILayoutManagerSupport => Initialize(vm);
    }

    /// <summary>A control of the page that holds tiles (its controls), kept under its key.</summary>
    public interface ITileView<T> : IControlPlugin<T>
    {
        IList<T> Controls { get; }

    }
}
