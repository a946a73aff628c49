/*
 * Backs a message detail page: it picks up the tile view model and shared header from the layout
 * manager, selects a case from the navigation query, and hands the reply, attachment and refresh
 * commands to that tile. Initialize must run before OnAppearing or any command executes, because
 * those paths read the tile field it sets. When the page reappears during a reply, the case is
 * fetched again and pushed into the tile. Navigating back reloads the cases, tells any matching
 * stored managed view model that the user left, clears those stored resources and pops the page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Messages;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Pages.MessageCenter;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.MessageCenter
{
    public sealed class MessageLandingViewModel : BaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;

        /// <summary>
        /// Null until InitMessageLandingTileViewModel runs; every command and lifecycle method
        /// below dereferences it.
        /// </summary>
        private MessageLandingTileViewModel _messsageLandingTileViewModel;
        /// <summary>
        /// Written through SelectedMessage by ApplyQueryAttributes, RefreshAction and OnAppearing;
        /// read directly by RefreshAction and NavigateBack.
        /// </summary>
        private MessageCenterCaseParams _selectedMessage;
        private bool _isRefreshing;
        private ICommand _replyCommand;
        private ICommand _headerLeftIconCommand;
        private ICommand _attachmentsCommand;
        private ICommand _refreshCommand;
        
        public ILayoutManager LayoutManager 
        { 
            get => _layoutManager; 
        }

        /// <summary>
        /// Write-only; the setter goes through SetProperty so a new value raises change
        /// notification.
        /// </summary>
        public MessageCenterCaseParams SelectedMessage
        {
            set => SetProperty(ref _selectedMessage, value);
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }
        
        public ICommand ReplyCommand
        {
            get => _replyCommand;
            set => SetProperty(ref _replyCommand, value);
        }

        public ICommand HeaderLeftIconCommand
        {
            set => SetProperty(ref _headerLeftIconCommand, value);
        }

        public ICommand AttachmentsCommand
        {
            get => _attachmentsCommand;
            set => SetProperty(ref _attachmentsCommand, value);
        }

        public ICommand RefreshCommand
        {
            get => _refreshCommand;
            set => SetProperty(ref _refreshCommand, value);
        }

        public MessageLandingViewModel(ILayoutManager layoutManager, ILoadingService loadingService, INavigationService navigationService, 
        IMainThreadService mainThreadService, IResourceManager resourceManager, IErrorService errorService)
        {
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _navigationService = navigationService;
            _mainThreadService = mainThreadService;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }

        public sealed override void Initialize() => GetViewModels();

        public sealed override void InitializeCommands()
        {
            // Each lambda reads the tile field only when the command runs, so creating these
            // commands before Initialize is fine as long as Initialize runs before they execute.
            _replyCommand = new Command(async () => await _messsageLandingTileViewModel.ReplyViewModel.OnReply().ConfigureAwait(false));
            _headerLeftIconCommand = new Command(NavigateBack);
            _attachmentsCommand = new Command(async () => await _messsageLandingTileViewModel.OpenAttachmentCommandAsync().ConfigureAwait(false));
            _refreshCommand = new Command(RefreshAction);
        }

        /// <summary>
        /// As async void it cannot be awaited, and the loading indicator is started here and
        /// stopped on both branches.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            _loadingService.Start();

            if (_messsageLandingTileViewModel.ReplyComposeViewModel.IsReplying)
            {
                // The case is fetched again by the reply case id so the reply the user just sent
                // shows up.
                var messageWrapper = await MessageHelpers
                    .RetrieveMessageWrapperByCaseId(_messsageLandingTileViewModel.ReplyViewModel.ReplyCaseId)
                    .ConfigureAwait(false);

                // A null wrapper or case list becomes an empty list, so Find returns the default
                // value instead of throwing.
                var refreshedCase = (messageWrapper?.MessageCenterCases ?? new List<MessageCenterCase>()).Find(c => c.Id == _messsageLandingTileViewModel.ReplyViewModel.ReplyCaseId);

                // Selecting, rebinding and setting the tile properties all happen inside this
                // callback, and the loader stops only after SetPropertiesAsync completes.
                await _mainThreadService.RunBackgroundTask(async () =>
                {
                    SelectedMessage = refreshedCase;
                    _messsageLandingTileViewModel.UpdateBinding();
                    await _messsageLandingTileViewModel.SetPropertiesAsync(refreshedCase).ConfigureAwait(false);
                    _loadingService.Stop();
                });
            }
            else
            {
                _loadingService.Stop();
            }
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // For example, a route value of "42" parses to 42 and selects that case if the lookup
            // returns one; "abc" fails TryParse and leaves the selection unchanged.
            if (query.TryGetValue(MessageCenterPageRoutes.MessageCenterLandingPageRouteId, out var id) &&
                int.TryParse(id, out var parsedId) &&
                MessageHelpers.RetrieveCurrentMessageCenterCaseById(parsedId) is MessageCenterCaseParams selectedMessage)
            {
                SelectedMessage = selectedMessage;
            }
        }

        private void RefreshAction()
        {
            // Cleared before the lookup, so the refresh indicator resets even when no case is
            // found.
            IsRefreshing = false;

            // The case is looked up again by the current id; if the lookup yields nothing, the
            // existing selection stays.
            if (MessageHelpers.RetrieveCurrentMessageCenterCaseById(_selectedMessage.Id) is MessageCenterCaseParams existingMessage)
            {
                SelectedMessage = existingMessage;
            }
        }

        private void GetViewModels()
        {
            // If the shared header is not an IHeaderViewModel, header setup is skipped but the
            // tile is still initialized.
            if (_layoutManager.SharedHeaderViewModel is IHeaderViewModel headerViewModel)
            {
                headerViewModel.LeftIconCommand = new Command(NavigateBack);

                headerViewModel.StatusIconState = StatusIconState.None;
                headerViewModel.CanSelectHomeIcon = true;
                headerViewModel.CanToggleRightIcon = true;
                headerViewModel.CanSelectLeftIcon = true;
            };

            InitMessageLandingTileViewModel();
        }

        private void InitMessageLandingTileViewModel()
        {
            // The tile is taken from the section that holds the page's added tiles; the Find and
            // cast keep the first entry that is a MessageLandingTileViewModel.
            _messsageLandingTileViewModel = _layoutManager.GetTileViewModels<MessageLandingTileViewModel>(MessageLandingPage.AddedTilesSectionId).Find(x => x is MessageLandingTileViewModel) as MessageLandingTileViewModel;
            
            _messsageLandingTileViewModel.UpdateBinding();

            _messsageLandingTileViewModel.IsRefreshing = false;
        }

        private void ClosePage() => _navigationService.TryPopPage();

        private async void NavigateBack()
        {
            // Copied before the await so the id compared below is the one selected when back
            // navigation began.
            var selectedMessage = _selectedMessage;

            var messageWrapper = await MessageHelpers.RetrieveMessageWrapperByCaseId(_messsageLandingTileViewModel.ReplyViewModel.ReplyCaseId).ConfigureAwait(false);
            
            await _mainThreadService.RunBackgroundTask(async () =>
            {
                List<MessageCenterCase> cases = messageWrapper?.MessageCenterCases ?? new List<MessageCenterCase>();
                List<MessageCenterCaseParams> replyList = new List<MessageCenterCaseParams>();

                foreach (MessageCenterCase mcc in cases)
                {
                    // Each case gets its own delegate bundle built from the loading and error
                    // services before the factory creates its managed view model.
                    var delegates = new ViewModelUpdateDelegates(_loadingService,
                        _errorService);
                    var managedViewModelBase = MessageCenterManagedViewModelFactory.Instance.Create(mcc.Id.ToString(), mcc, delegates) as MessageCenterManagedViewModel;
                    replyList.Add(managedViewModelBase.CaseParams);
                }

                // The stored managed view model is told about the back action only when it refers
                // to the same case id as the page's selection.
                if (_resourceManager.TryGetResourceFrom<MessageCenterManagedViewModel>(MessageCenterManagedViewModel.MessageCenterManagedViewModelKey, out var managedViewModel) && selectedMessage.Id == managedViewModel.CaseParams.Id)
                {
                    if (managedViewModel.ManagedViewResult != null)
                    {
                        // The response carries an empty string and a params object holding only
                        // the case id, tagged as a navigation-back action.
                        managedViewModel.ManagedViewResult(new MessageCenterResponseData(string.Empty, new MessageCenterCaseParams { Id = selectedMessage.Id}, MessageCenterBackActionType.navBackAction));
                    }
                }

                // Stored managed view model resources are removed before the page is popped.
                _resourceManager.RemoveResourcesWithPrefix(MessageCenterManagedViewModel.MessageCenterManagedViewModelKey);
                _resourceManager.HardRemoveInstanceFromResourceRegistry<MessageCenterManagedViewModel>();

                await _navigationService.TryPopPage().ConfigureAwait(false);
            });
        }
    }
}
