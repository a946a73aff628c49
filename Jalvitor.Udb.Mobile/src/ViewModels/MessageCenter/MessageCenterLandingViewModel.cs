/*
 * A view model for a message center landing page that holds the welcome texts, the inbox list and
 * the selected message bound by the UI. When the page appears it empties the inbox, shows any
 * cached message data model, loads case data, and rebuilds the list from the cache again when
 * FetchAndCacheInfoIfShouldAsync reports updates. Selecting a message either notifies an already
 * open status page through MessagingCenter or loads the case and pushes the status page. A Shell
 * query with resetToDefaults set to true reloads the messages. Header and alert banner actions
 * navigate through Shell or close modals on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.MessageCenter;
using Jalvitor.Udb.Mobile.Core.Models.Messages;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Enums;

namespace Jalvitor.Udb.Mobile.ViewModels.MessageCenter
{
    public sealed partial class MessageCenterLandingViewModel
        : BaseViewModel,
            IQueryAttributable,
            ILayoutManagerSupport
    {
        #region Fields
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly ICommandManager _commandManager;
        private readonly IMessageCenterApiHandler _messageCenterApiHandler;
        private readonly IMainThreadService _mainThreadService;
        private readonly IErrorService _errorService;
        private readonly IListAlertBannerHelper _listAlertBannerHelper;
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IPreferencesService _preferencesService;
        private readonly ICacheService _cacheService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;


        //Root properties having setters and getters to control UI visibilty and also for data binding
        private string _messageCenterWelcomeTitleText;
        private string _messageCenterWelcomeSubTitleText;
        private ObservableCollection<Message> _getInboxList;
        private bool _isEmptyMessageVisible;
        private Message _selectedMessage;
        private MessageCenterCaseParams _messageCenterCaseParamsModelObj;

        /// <summary>
        /// Reset to false in both Initialize and OnAppearing before any loading starts.
        /// </summary>
        private bool _shouldRefreshCaseCache;
        #endregion Fields

        #region Commands
        private ICommand _headerLeftIconCommand;
        private Command<Message> _selectedItemCommand;
        private ICommand _createNewMessageCommand;
        #endregion Commands

        #region Properties
        //Root properties having setters and getters to control UI visibilty and also for data binding
        public string MessageCenterWelcomeTitleText
        {
            set { _messageCenterWelcomeTitleText = value; OnPropertyChanged(); }
            get => _messageCenterWelcomeTitleText;
        }
        public string MessageCenterWelcomeSubTitleText
        {
            set { _messageCenterWelcomeSubTitleText = value; OnPropertyChanged(); }
            get => _messageCenterWelcomeSubTitleText;
        }
        /// <summary>
        /// Assigning a new collection raises PropertyChanged so the list view rebinds; adding or
        /// removing items is reported by the collection itself.
        /// </summary>
        public ObservableCollection<Message> GetInboxList
        {
            get => _getInboxList;
            set { _getInboxList = value; OnPropertyChanged(); }
        }
        public bool IsEmptyMessageVisible
        {
            get => _isEmptyMessageVisible;
            set { _isEmptyMessageVisible = value; OnPropertyChanged(); }
        }
        public Message SelectedMessage
        {
            get => _selectedMessage;
            set { _selectedMessage = value; OnPropertyChanged(); }
        }
        public MessageCenterCaseParams MessageCenterCaseParamsModelObj
        {
            get => _messageCenterCaseParamsModelObj;
            set { _messageCenterCaseParamsModelObj = value; OnPropertyChanged(); }
        }
        #endregion Properties

        #region Command Properties
        public ICommand HeaderLeftIconCommand
        {
            get => _headerLeftIconCommand;
            set { _headerLeftIconCommand = value; OnPropertyChanged(); }
        }
        public Command<Message> SelectedItemCommand
        {
            get => _selectedItemCommand;
            set { _selectedItemCommand = value; OnPropertyChanged(); }
        }
        public ICommand CreateNewMessageCommand
        {
            get => _createNewMessageCommand;
            set { _createNewMessageCommand = value; OnPropertyChanged(); }
        }

        #endregion Command Properties

        //Layout Manager
        public ILayoutManager LayoutManager { get; }

        #region Constructor
        /// <summary>
        /// The same layout manager instance is kept in the private field and exposed through the
        /// public LayoutManager property.
        /// </summary>
        public MessageCenterLandingViewModel(ILoadingService loadingService, INavigationService navigationService,
            IMessageCenterApiHandler messageCenterApiHandler, ICommandManager commandManager, IMainThreadService mainThreadService,
            IErrorService errorService, IListAlertBannerHelper listAlertBannerHelper, INightlyMaintenanceService nightlyMaintenanceService, ILayoutManager layoutManager,
            ILocalCacheHelper localCacheHelper, ILocalStorageManager localStorageManager, IPreferencesService preferencesService, ICacheService cacheService,
            ILocalStorageKeyHandler localStorageKeyHandler)
        {
            _loadingService = loadingService;
            _navigationService = navigationService;
            _messageCenterApiHandler = messageCenterApiHandler;
            _commandManager = commandManager;
            _mainThreadService = mainThreadService;
            _errorService = errorService;
            _listAlertBannerHelper = listAlertBannerHelper;
            _layoutManager = layoutManager;
            LayoutManager = layoutManager;
            _localStorageManager = localStorageManager;
            _localCacheHelper = localCacheHelper;
            _preferencesService = preferencesService;
            _cacheService = cacheService;
            _localStorageKeyHandler = localStorageKeyHandler;
        }
        #endregion Constructor

        #region Methods

        public sealed override void Initialize()
        {
            _shouldRefreshCaseCache = false;
            // The backing fields are written directly, so no change notification is raised for the
            // two welcome texts here; the title embeds the current user's first name.
            _messageCenterWelcomeTitleText = Language.MessageCenterLandingPage_WelcomeTitle(UserContext.Instance.FirstName);
            _messageCenterWelcomeSubTitleText = Language.MessageCenterLandingPage_WelcomeSubTitle;
            IsEmptyMessageVisible = false;
            MessageCenterCaseParamsModelObj = null;
            // Starts with an empty collection rather than null, so bindings have a list before any
            // load runs.
            GetInboxList = new ObservableCollection<Message>();
            
			//Initialize Commands
            InitializeCommands();

            SelectedMessage = null;
        }

        /// <summary>
        /// Because this is async void, callers cannot await it or see its exceptions; everything
        /// that fails inside the try is tracked and swallowed instead.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            try
            {
                base.OnAppearing();
                //Initializing parameters
                _shouldRefreshCaseCache = false;
                // A fresh empty collection is set on every appearance, so the bound list is
                // cleared before cached or fetched data arrives.
                GetInboxList = new ObservableCollection<Message>();
                var cachedModel = await _cacheService.GetMessageDataModelAsync();
                if (cachedModel != null)
                {
                    // The cached list is posted to the main thread without awaiting, so it can
                    // still be populating while the case data load and the fetch below run.
                    _mainThreadService.BeginInvokeOnMainThread(async () =>
                    {
                        await PopulateMessageListAsync(cachedModel);
                    });
                }

                await GetCaseMessageCenterDataModel();
                // Receives the model read at the start, which may be null; a true result means the
                // cache changed, so the cache is read again inside the posted callback instead of
                // reusing cachedModel.
                bool hasUpdates = await FetchAndCacheInfoIfShouldAsync(cachedModel);
                if (hasUpdates) _mainThreadService.BeginInvokeOnMainThread(async () =>
                {
                    var updatedCachedModel = await _cacheService.GetMessageDataModelAsync();
                    await PopulateMessageListAsync(updatedCachedModel);    
                });

                // Runs once the loads have been started, while the posted populate callbacks may
                // still be pending.
                LayoutManager?.ValidateLayout();
            }
            catch (Exception ex)
            {
                // The posted lambdas run outside this try block, so their failures are not tracked
                // here.
                ex.Track();
            }
        }

        public sealed override void InitializeCommands()
        {
            //Initialize Header Tap Commands
            HeaderLeftIconCommand = new Command((obj) => OnHeaderLeftIconTapCommand(obj));
            SelectedItemCommand = new Command<Message>(ExecuteSelectedItemCommand);
            // Unlike the two commands above, this one is built through the injected command
            // manager.
            CreateNewMessageCommand = _commandManager.CreateCommand(OnCreateNewMessageCommand);

        }

        //Retreive Selected Case Message
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // Only the resetToDefaults key is handled, and only the exact, case-sensitive
                // string "true" triggers a reload; any other value or key does nothing.
                if (query.ContainsKey("resetToDefaults"))
                {
                    string save = query["resetToDefaults"];

                    if (save == "true") await _mainThreadService.BeginInvokeOnMainThread(async () =>
                     {
                         // The handler's result is cast to ObservableCollection<Message>, so it
                         // must return that concrete type for the cast to succeed.
                         GetInboxList = (ObservableCollection<Message>)await _messageCenterApiHandler.GetMessages();
                         var cachedMessageDataModel = await _cacheService.GetMessageDataModelAsync();

                         // When no cached model exists, the list stays as returned by GetMessages.
                         if (cachedMessageDataModel != null)
                         {
                             // Cached MessageModel is avaliable that means MessageModel data 
                             // will be populated from cached model.
                             await PopulateMessageListAsync(cachedMessageDataModel);
                         }
                     });
                }
            }
            catch (Exception ex)
            {
                ex.Track();
            }
        }

        //Notified when there is a chnage to SelectedMessage
        public async void OnSelectedMessageChangeEvent()
        {
            // A null selection does nothing, so clearing SelectedMessage never triggers
            // navigation.
            if (SelectedMessage != null)
            {
                // Reads the IsStatusPage flag of the current message center case to tell whether
                // the status page is already showing.
                var isAlreadyOnMessageStatusPage = _messageCenterApiHandler.GetCurrentMessageCenter().Case.IsStatusPage;

                if (isAlreadyOnMessageStatusPage)//It is already navigated to message status page
                {
                    try
                    {
                        var message = new NotifyRetrievedMessageCenterCaseArgs()
                        {
                            SelectedMessage = SelectedMessage
                        };

                        // The message name is the type name string, so a subscriber must use that
                        // same name and MessageCenterLandingViewModel as the sender type to
                        // receive it.
                        MessagingCenter.Send(this, nameof(NotifyRetrievedMessageCenterCaseArgs), message);
                    }
                    catch (Exception ex)
                    {
                        ex.Track(this.GetType().FullName,
                                     System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
                    }
                }
                else
                {
                    // The case is awaited before the push, so the request for the selected message
                    // has completed when the status page is shown.
                    await _messageCenterApiHandler.GetMessageCenterCase(SelectedMessage);
                    await _navigationService.Push(locator => locator.MessageStatus);
                }
            }
        }

        /// <summary>
        /// Items in Sending status only show a toast and return, leaving SelectedMessage unchanged.
        /// </summary>
        public void ExecuteSelectedItemCommand(Message selectedItem)
        {
            //Check If Selected Item Is Sending status, throw toast
            if (selectedItem.MessageStatus == MessageStatusEnum.Sending)
            {
                _errorService.ShowToast("This message is sending...");
                return;
            }

            // Setting the property raises PropertyChanged, and the explicit call afterwards runs
            // the navigation or notification logic.
            SelectedMessage = selectedItem;
            OnSelectedMessageChangeEvent();
        }

        #endregion Methods

        //Commands Methods

        #region HeaderLeftIconTap
        void OnHeaderLeftIconTapCommand(object obj)
        {
            PushModalAppLandingPage();
        }
        #endregion HeaderLeftIconTap

        #region Header Right Icon Tap
        async void OnHeaderRightIconTapCommand()
        {
            // Requests a message center case with a null message rather than a selected one.
            await _mainThreadService.BeginInvokeOnMainThread(async () => await _messageCenterApiHandler.GetMessageCenterCase(null));
        }
        #endregion Header Right Icon Tap

        #region Close
        //root alert banner close action
        private void CloseAction(AlertBannerListItem item)
        {
            // The modal is popped first, and closing the alert banner detail is then posted as a
            // separate main thread call, so it runs only after the pop has completed.
            _mainThreadService.BeginInvokeOnMainThread(async () =>
            {
                await _navigationService.PopModal();
                // The returned task is discarded, so the outer callback does not wait for the
                // banner close to finish.
                _= _mainThreadService.BeginInvokeOnMainThread(()
                    => Implementation.ImplementationCurrent.CloseAlertBannerListDetailModal(item, LayoutManager));
            });
        }
        #endregion Close

        #region PushAppLandingModal
        void PushModalAppLandingPage()
        {
            // Uses the Xamarin.Essentials MainThread directly instead of the injected main thread
            // service.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // The leading "//" makes this an absolute Shell route, which replaces the
                    // current navigation stack with the switch account page.
                    await Shell.Current.GoToAsync($"//{PageRouteKeys.SwitchAccountPage.ShellRegistered}");
                }
                catch (Exception ex)
                {
                    ex.Track();
                }
            });
        }
        #endregion PushAppLandingModal

        #region Launch
        private void LaunchAction()
        {
            _mainThreadService.BeginInvokeOnMainThread(async () =>
            {
                Uri uri = null;
                try
                {
                    uri = new Uri(Host.Url);
                    // Takes the first path segment that contains a dot; for example, "/x/Foo.Bar"
                    // yields "Foo.Bar". ElementAt(0) throws when no segment has a dot, and that
                    // exception is tracked below.
                    var partialPath = uri.AbsolutePath.Split('/').SkipWhile(seg => !seg.Contains(".")).ElementAt(0);

                    // The segment is split on dots, so "Foo.Bar" gives model "Foo" and method
                    // "Bar"; any further dot-separated parts are ignored, and a segment ending in
                    // a dot leaves method empty.
                    var split = partialPath.Split('.');
                    var model = split[0];
                    var method = split[1];
                    
                    // Type.GetType returns null when the name cannot be resolved, and
                    // Activator.CreateInstance then throws; the type also needs a public
                    // parameterless constructor.
                    Type modelType = Type.GetType($"{Language.UdbMobileNamespace}.{model}");
                    var instance = Activator.CreateInstance(modelType);
                    // The method is looked up by name only, so a name with several overloads
                    // throws an ambiguity exception and an unknown name gives null.
                    var methodInfo = modelType.GetMethod(method);
                    var parameterInfo = methodInfo.GetParameters();
                    // The selected banner item's StartTime and EndTime are cast to int and passed
                    // as the only two arguments, so the target method must accept exactly two
                    // int-compatible parameters.
                    var selectedItem = Alert.Banner.CurrentDetailModalBannerListItem.SelectedAlertBannerListItem;

                    //Call method with provided parameters- this is currently generic in case the nightly hour parameters are changed to something that
                    //requires more than the start/end time parameters
                    methodInfo.Invoke(instance, new object[] { (int)selectedItem.StartTime, (int)selectedItem.EndTime });
                }
                catch (Exception ex)
                {
                    // Any failure in URL parsing, type lookup or invocation is tracked, and the
                    // launch then simply stops.
                    ex.Track();
                }
            });
        }
        #endregion Launch
    }
}
