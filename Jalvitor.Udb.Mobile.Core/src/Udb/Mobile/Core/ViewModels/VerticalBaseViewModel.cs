using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Base ViewModel for Verticals
    /// </summary>
    public partial class VerticalBaseViewModel<TDataModel, TModel> : BaseViewModel, ILayoutManagerSupport where TDataModel : IDataModel<TModel>
    {
        #region - Fields -

        /// <summary>
        /// Option to display the default state
        /// </summary>
        bool _displayDefaultState;

        /// <summary>
        /// Option to display the busy indicator
        /// </summary>
        bool _isBusy;

        /// <summary>
        /// Name of the lottie animation file
        /// </summary>
        string _lottieAnimationName;

        /// <summary>
        /// <see cref="ILayoutManager"/>
        /// </summary>
        private readonly ILayoutManager _layoutManager;

        /// <summary>
        /// <see cref="Options"/>
        /// </summary>
        ObservableCollection<SegmentedControlItem> _options;

        /// <summary>
        /// <see cref="IVerticalsHelpers"/>
        /// </summary>
        private readonly IVerticalsHelpers _verticalsHelpers;

        /// <summary>
        /// <see cref="IPreferencesService"/>
        /// </summary>
        private readonly IPreferencesService _preferencesService;

        /// <summary>
        /// <see cref="ISecurityService"/>
        /// </summary>
        private readonly ISecurityService _securityService;

        /// <summary>
        /// <see cref="IErrorService"/>
        /// </summary>
        private readonly IErrorService _errorService;

        /// <summary>
        /// <see cref="INavigationService"/>
        /// </summary>
        private readonly INavigationService _navigationService;

        /// <summary>
        /// <see cref="IListAlertBannerHelper"/>
        /// </summary>
        private readonly IListAlertBannerHelper _listAlertBannerHelper;

        /// <summary>
        /// <see cref="IMainThreadService"/>
        /// </summary>
        private readonly IMainThreadService _mainThreadService;

        /// <summary>
        /// <see cref="IResourceManager"/>
        /// </summary>
        private readonly IResourceManager _resourceManager;

        /// <summary>
        /// <see cref="IRIAHelper"/>
        /// </summary>
        private readonly IRIAHelper _RIAHelper;

        /// <summary>
        /// Backing field for OpenEvoChatCommand
        /// </summary>
        private ICommand _openEvoChatCommand;

        /// <summary>
        /// Command that navigates to the Evovent chat.
        /// </summary>
        public ICommand OpenEvoChatCommand { get => _openEvoChatCommand; set => SetProperty(ref _openEvoChatCommand, value); }

        /// <summary>
        /// Backing field for IconsCommand
        /// </summary>
        private ICommand _iconsCommand;

        /// <summary>
        /// Command for Icons
        /// </summary>
        public ICommand IconsCommand { get => _iconsCommand; set => SetProperty(ref _iconsCommand, value); }

        /// <summary>
        /// Backing field for GetStartedCommand.
        /// </summary>
        private ICommand _getStartedCommand;

        /// <summary>
        /// Command for GetStartedCommand.
        /// </summary>
        public ICommand GetStartedCommand { get => _getStartedCommand; set => SetProperty(ref _getStartedCommand, value); }

        /// <summary>
        /// Backing field for OptionSelectedCommand.
        /// </summary>
        private ICommand _optionSelectedCommand;

        /// <summary>
        /// Command for OptionSelected items.
        /// </summary>
        public ICommand OptionSelectedCommand { get => _optionSelectedCommand; set => SetProperty(ref _optionSelectedCommand, value); }

        /// <summary>
        /// Backing field for the default placeholder items
        /// </summary>
        private List<IPlaceholderDataModel> _defaultPlaceholderItems;

        /// <summary>
        /// Backing field for GetStarted PageName
        /// </summary>
        private string _getStartedPageName;

        /// <summary>
        /// Backing field for AlertBannerListItemsKey
        /// </summary>
        private string _alertBannerListItemsKey;

        /// <summary>
        /// Backing field for Tab
        /// </summary>
        private TabEnum _tab;
        #endregion

        #region - Properties -

        /// <summary>
        /// <see cref="ILayoutManager"/>
        /// </summary>
        public ILayoutManager LayoutManager { get => _layoutManager; }

        /// <summary>
        /// The default items
        /// </summary>
        public List<IPlaceholderDataModel> DefaultPlaceholderItems { get => _defaultPlaceholderItems; set => SetProperty(ref _defaultPlaceholderItems, value); }

        /// <summary>
        /// GetStarted PageName
        /// </summary>
        public string GetStartedPageName { get => _getStartedPageName; set => SetProperty(ref _getStartedPageName, value); }

        /// <summary>
        /// The menu options.
        /// </summary>
        public ObservableCollection<SegmentedControlItem> Options { get => _options; set => SetProperty(ref _options, value); }

        /// <summary>
        /// Indicates if we should display the default state
        /// </summary>
        public bool DisplayDefaultState { get => _displayDefaultState; set => SetProperty(ref _displayDefaultState, value); }

        /// <summary>
        /// Indicates if we should display the progress indicator
        /// </summary>
        public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }

        /// <summary>
        /// Name of the lottie animation file.
        /// </summary>
        public string LottieAnimationName { get => _lottieAnimationName; set => SetProperty(ref _lottieAnimationName, value); }

        /// <summary>
        /// Alert Banner ListItems Key
        /// </summary>
        public string AlertBannerListItemsKey { get => _alertBannerListItemsKey; set => SetProperty(ref _alertBannerListItemsKey, value); }

        /// <summary>
        /// Gets or sets the <see cref="TabEnum"/>
        /// Value: Move Money, Manage, Review
        /// </summary>
        public TabEnum Tab { get => _tab; set => SetProperty(ref _tab, value); }

        /// <summary>
        /// ParentPageKey for navigation from Dashboard
        /// </summary>
        public string ParentPageKey { get; set; }

        /// <summary>
        /// Option for refresh content  
        /// </summary>
        private bool _isRetrievingData;
        /// <summary>
        /// Set while GetData runs, so the view can show a refresh indicator.
        /// </summary>
        public bool IsRetrievingData { get => _isRetrievingData; set => SetProperty(ref _isRetrievingData, value); }
        #endregion

        #region - Ctor -

        public VerticalBaseViewModel(
            ILayoutManager layoutManager,
            IVerticalsHelpers verticalsHelpers,
            IPreferencesService preferencesService,
            ISecurityService securityService,
            IErrorService errorService,
            INavigationService navigationService,
            IListAlertBannerHelper listAlertBannerHelper,
            IMainThreadService mainThreadService,
            IResourceManager resourceManager,
            IRIAHelper rIAHelper,
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            _layoutManager = layoutManager;
            _verticalsHelpers = verticalsHelpers;
            _preferencesService = preferencesService;
            _securityService = securityService;
            _errorService = errorService;
            _navigationService = navigationService;
            _listAlertBannerHelper = listAlertBannerHelper;
            _mainThreadService = mainThreadService;
            _resourceManager = resourceManager;
            _RIAHelper = rIAHelper;
        }

        #endregion

        #region - Overrides -

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        public override void Initialize()
        {
            // Base initialization and create menu option
            CreateMenuOptions();

            // Populate the placeholder items
            PopulateDefaultPlaceholderItems();

            // Subscribers
            SubscribeDefaultState();

            // Alert banners load off the UI thread so Initialize returns without waiting for the
            // network. Any failure inside this lambda is handled by RunInBackground, not by
            // Initialize.
            RunInBackground(async () =>
            {
                // AlertBannerListItemsKey must be set before Initialize runs, because the key is
                // read here once per call.
                var GetListItems = await _RIAHelper.GetRIAListItems(AlertBannerListItemsKey);
                // A null result means there is nothing to show, so no banner is displayed.
                if (GetListItems != null)
                    _listAlertBannerHelper.DisplayAlerts(GetListItems);
            });
        }

        /// <summary>
        /// Initialize the command objects.
        /// </summary>
        public override void InitializeCommands()
        {
            // Command when OpenEvoChatAction is triggered
            OpenEvoChatCommand = CreateCommand(OpenEvoChatAction);

            // Command when Icons are selected from toolbar.
            IconsCommand = CreateCommand((args) => OnIconsCommand(GetStartedCommand));

            // Command when GetStarted are selected.
            GetStartedCommand = CreateCommand(() => OnGetStartedClick(GetStartedPageName));

            // Command when OptionSelected has been selected.
            OptionSelectedCommand = CreateCommand(async (args) => await OnOptionSelectedClick(args, OnDisplayDefaultState));
        }

        /// <summary>
        /// Called on each page shown
        /// </summary>
        public override async void OnAppearing()
        {
            // This is not awaited, so OnAppearing returns before the assistant chat opens and
            // before content loads.
            LoadOnAppearing();
        }
        #endregion

        #region - Protected Methods -
        /// <summary>
        /// Creates the placeholders items for the corresponding  vertical
        /// </summary>
        public virtual void CreateDefaultPlaceholderItems()
        {
            // Default placeholderItems
            DefaultPlaceholderItems = new(6)
                {
                    new PlaceholderDataModel
                    {
                        // Each placeholder's MenuOption becomes a tab label in
                        // PopulateDefaultPlaceholderItems, in first-seen order. With these six
                        // items that gives two tabs, All then Common.
                        Name = "Evovent",
                        Description = $"Hi {_securityService.User?.FirstName}, here is where you can start all your banking related journeys. I am always here for you whenever you need help.",
                        SortOrder = 1,
                        Id = 1,
                        MenuOption = _resourceManager.GetResource<string>("Label_All")
                    },
                    new PlaceholderDataModel
                    {
                        Name = "Placeholder 1",
                        Description = "This is a fake item created as a placeholder. We still need to create the corresponding items.",
                        SortOrder = 2,
                        Id = 2,
                        MenuOption = _resourceManager.GetResource<string>("Label_Common")
                    },
                    new PlaceholderDataModel
                    {
                        Name = "Placeholder 2",
                        Description = "This is a fake item created as a placeholder. We still need to create the corresponding items.",
                        SortOrder = 3,
                        Id = 3,
                        MenuOption = _resourceManager.GetResource<string>("Label_All")
                    },
                    new PlaceholderDataModel
                    {
                        Name = "Placeholder 3",
                        Description = "This is a fake item created as a placeholder. We still need to create the corresponding items.",
                        SortOrder = 4,
                        Id = 4,
                        MenuOption = _resourceManager.GetResource<string>("Label_All")
                    },
                    new PlaceholderDataModel
                    {
                        Name = "Placeholder 4",
                        Description = "This is a fake item created as a placeholder. We still need to create the corresponding items.",
                        SortOrder = 5,
                        Id = 5,
                        MenuOption = _resourceManager.GetResource<string>("Label_All")
                    },
                    new PlaceholderDataModel
                    {
                        Name = "Placeholder 5",
                        Description = "This is a fake item created as a placeholder. We still need to create the corresponding items.",
                        SortOrder = 6,
                        Id = 6,
                        MenuOption = _resourceManager.GetResource<string>("Label_Common")
                    }
                };
        }

        /// <summary>
        /// Set the default SegmentedControlItem options for the Vertical
        /// The ObservableCollection is empty to avoid having
        /// Xamarin.Forms.Core.dll Error: 0         System.ArgumentException: Duplicate item added. (Parameter 'index')
        /// </summary>
        public virtual void CreateMenuOptions()
        {
            // Options must be a new empty collection before PopulateDefaultPlaceholderItems runs,
            // because AddToOptions reads and inserts into it. An override that leaves Options null
            // would make that lookup throw.
            Options = new ObservableCollection<SegmentedControlItem>();
        }

        /// <summary>
        /// Open EvoChat Action
        /// </summary>
        public async void OpenEvoChatAction()
        {
            //open the evo chat view
            await OpenEvoChat();
        }

        /// <summary>
        /// Called when the default state is Shown 
        /// </summary>
        public virtual void OnDisplayDefaultState(bool value)
        {
            if (value)
            {
                // Only a true value renders the default state. A false value does not clear what
                // was already rendered.
                LayoutManager.RenderDefaultState();
            }
        }
        #endregion


        /// <summary>
        /// Populate the placeholder items
        /// </summary>
        private void PopulateDefaultPlaceholderItems()
        {
            // Create the placeholders
            CreateDefaultPlaceholderItems();

            // Add menu options
            async Task AddToOptions(IPlaceholderDataModel menuOption)
            {
                // Placeholders with no MenuOption get no tab, but they remain in
                // DefaultPlaceholderItems and are still rendered.
                if (menuOption.MenuOption is not null)
                {
                    // Finds where this menu option's tab goes. A label that is already present
                    // resolves to its existing index, and a second placeholder sharing that label
                    // adds no further tab. A new label
                    // resolves to Options.Count and is appended. For example, with tabs [All,
                    // Common], "All" gives 0 and a new label gives 2.
                    var index = Options.FirstOrDefault(o => o.Key == menuOption.MenuOption)?.Key switch
                    {
                        null => Options.Count,
                        _ => Options.IndexOf(Options.First(o => o.Key == menuOption.MenuOption))
                    };
                    // Options is bound to the segmented control, so it is changed only on the UI
                    // thread. ConfigureAwait(false) lets the rest of AddToOptions continue on any
                    // thread, because nothing after the insert touches the UI.
                    await MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        if (Options.Any(o => o.Key == menuOption.MenuOption)) return;
                        try
                        {
                            // Insert can throw the duplicate-item ArgumentException named in the
                            // CreateMenuOptions summary. It is reported to App Center and
                            // swallowed, so one failed tab does not stop the remaining options
                            // from being added.
                            Options.Insert(index, new SegmentedControlItem
                            {
                                Key = menuOption.MenuOption,
                                Text = menuOption.MenuOption
                            });
                        }
                        catch (Exception e)
                        {
                            // Xamarin.Forms.Core.dll Error: 0         System.ArgumentException: Duplicate item added. (Parameter 'index')
                            Crashes.TrackError(e);
                        }
                    }).ConfigureAwait(false);
                }
            }

            // Don't add the custom IControlPlugin item
            DefaultPlaceholderItems.TakeWhile(mo => mo is not IControlPlugin<object>).ForEachAsync(async moa => await AddToOptions(moa).ConfigureAwait(false));
        }

        /// <summary>
        /// Subscribe to the changes on DisplayDefaultState
        /// </summary>
        private void SubscribeDefaultState()
        {
            // Reset every time
            _verticalsHelpers.ResetDefaultOptions();

            // Subscribe - Default Options
            _verticalsHelpers.DefaultStatesObs.Subscribe(display =>
            {
                // Every value from the helper's stream is copied to DisplayDefaultState, so the
                // view follows the helper's state. The subscription is not disposed here.
                DisplayDefaultState = display;
            });
        }


        #region - Loading Async -

        /// <summary>
        /// The chat is opened first and content is loaded only after it, so a chat failure
        /// propagates from this async void and LoadContent is not reached.
        /// </summary>
        private async void LoadOnAppearing()
        {
            async Task OpenEvoChatAsync()
            {
                //open the Evovent overlay
                await OpenEvoChat();
            }

            // Get New Alert Banner Items
            async Task<List<AlertBannerListItem>> GetAlertBannerItems()
            {
                // The banner list is read first, then the key-specific items are displayed, and
                // the banners from the first call are what is returned.
                var banners = await _listAlertBannerHelper.GetAlertBanners();
                var GetListItems = await _RIAHelper.GetRIAListItems(AlertBannerListItemsKey);
                if (GetListItems != null)
                    _listAlertBannerHelper.DisplayAlerts(GetListItems);
                return banners;
            }

            // Open EvoChat 
            await OpenEvoChatAsync();
            // LoadContent must run on the UI thread. It is called directly when already there,
            // which avoids an extra dispatch, and marshalled otherwise.
            if (_mainThreadService.IsMainThread)
            {
                LoadContent();
            }
            else
            {
                await _mainThreadService.RunOnMainThreadAsync(LoadContent);
            }
        }
        #endregion

        #region - Get Data Async -

        /// <summary>
        /// Load all the data, call this inside an awaited Task.Run to load on background.
        /// </summary>
        private async Task GetData(bool isPullToRefreshEnabled)
        {
            // IsRetrievingData stays true for the whole load, including the placeholder render and
            // the error alert below. It is cleared only after those finish.
            IsRetrievingData = true;

            // The data error is captured rather than thrown so that the placeholder render and the
            // error report below always run, even when GetDataAsync fails.
            Exception localException = null;
            // Increment TotalTasksTodo with 1
            IncrementTasksTodo();

            // IncrementTasksTodo is called before this try and FinishOffTask after it, so every
            // call is paired with one finish whether or not the fetch throws.
            try
            {
                // Get the data
                await _verticalsHelpers.GetDataAsync<TDataModel, TModel>(isPullToRefreshEnabled).ConfigureAwait(false);
            }

            catch (Exception e)
            {
                localException = e;
            }

            // The placeholder render and the alert touch the UI, so they run on the main thread
            // after the background fetch completes.
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                // Finish off the task
                FinishOffTask();

                // Populate the placeholder items
                var layoutManagerExceptions = LayoutManager.PopulateItemsWithPlaceholders(DefaultPlaceholderItems);

                // Exceptions
                var exceptions = new Exception[] { localException, layoutManagerExceptions };
                // Both the fetch error and any layout error are passed together. The array holds
                // nulls when nothing failed, and a single alert with only a cancel button is
                // shown.
                await _errorService.HandleError(exceptions, async () =>
                {
                    // Add Negative button to cancel the operation
                    var cancelButton = new AlertButton(_resourceManager.GetResource<string>("Label_Cancel"));

                    // Display Alert
                    await DisplayAlertAsync("Error", "There was an error processing your request.", cancelButton, timeout: TimeSpan.FromMilliseconds(int.MaxValue));
                });
            });
            // This runs only after the main-thread block, including any alert, has completed.
            IsRetrievingData = false;
        }

        #endregion
    }
}
