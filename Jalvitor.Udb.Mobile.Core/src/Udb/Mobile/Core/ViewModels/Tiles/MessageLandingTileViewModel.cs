/*
 * Backs a message tile: it holds the message list, the attachment state and the selected message,
 * and it exposes an expand command. When a new message is expanded, the command marks it read on
 * the server, swaps in the updated first case, refreshes the messages and then navigates to the
 * message-detail tile. Init must run before the command exists, because it creates the empty list,
 * the no-attachments text and the command. A private generic loader compares a cached
 * message-detail model with a freshly fetched one by their cached dates, stores the fetched model
 * when it wins and returns whichever one is kept.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Messages;
using Jalvitor.Udb.Models.MessageCenter;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class MessageLandingTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        private readonly ILayoutManager _layoutManager;
        private readonly IMessageCenterApiHandler _messageCenterApiHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly ILoadingService _loadingService;
        private readonly IResourceManager _resourceManager;
        private readonly IDialogService _dialogService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IDeviceInformationService _deviceInformationService;

        public ILayoutManager LayoutManager => _layoutManager;

        private double _expirationTime;
        private bool _hasAttachments;
        public bool HasAttachments
        {
            get => _hasAttachments;
            set { SetProperty(ref _hasAttachments, value); }
        }

        private string _attachmentsText;
        public string AttachmentsText
        {
            get => _attachmentsText;
            set { SetProperty(ref _attachmentsText, value); }
        }

        /// <summary>
        /// Starts empty from InitProperties; GetFilledModel loads nothing while this list holds any
        /// item.
        /// </summary>
        private ObservableCollection<MessageWrapper> _messageList;
        public ObservableCollection<MessageWrapper> MessageList
        {
            get => _messageList;
            set { SetProperty(ref _messageList, value); }
        }

        /// <summary>
        /// Built by ExpandAction and passed as the navigation parameter for the detail tile.
        /// </summary>
        private MessageCenterCaseParams _selectedMessage;
        public MessageCenterCaseParams SelectedMessage
        {
            get => _selectedMessage;
            set { SetProperty(ref _selectedMessage, value); }
        }

        private List<MessageAttachment> _attachments;
        public List<MessageAttachment> Attachments
        {
            get => _attachments;
            set { SetProperty(ref _attachments, value); }
        }

        private ICommand _expandCommand;
        public ICommand ExpandCommand
        {
            get => _expandCommand;
            set { SetProperty(ref _expandCommand, value); }
        }

        public MessageLandingTileViewModel(ILayoutManager layoutManager,
                                           IMessageCenterApiHandler messageCenterApiHandler,
                                           ILocalCacheHelper localCacheHelper,
                                           ILoadingService loadingService,
                                           IResourceManager resourceManager,
                                           IDialogService dialogService,
                                           IDeviceInformationService deviceInformationService,
                                           IXamarinEssentialsService xamarinEssentialsService)
        {
            _layoutManager = layoutManager;
            _messageCenterApiHandler = messageCenterApiHandler;
            _localCacheHelper = localCacheHelper;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _xamarinEssentialsService = xamarinEssentialsService;
            _deviceInformationService = deviceInformationService;
        }

        /// <summary>
        /// Properties are set first and the command second, so ExpandCommand is null until Init has
        /// run.
        /// </summary>
        public sealed override void Init()
        {
            InitProperties();
            InitCommands();
        }

        /// <summary>
        /// Runs as the handler of ExpandCommand, so its awaits finish after the command call has
        /// already returned.
        /// </summary>
        private async void ExpandAction(MessageWrapper message)
        {
            // Only new messages are marked read, and the pattern match leaves the message
            // unchanged when the response, its Cases or the first case is null.
            if (message.IsNew && (await _messageCenterApiHandler.MessageDetailUpdateRead(message.CaseReNr))?.Cases?.FirstOrDefault() is MessageCenterCase updatedMessage)
            {
                // Only the first case is replaced and the rest keep their order: cases [A, B, C]
                // with updated A' become [A', B, C].
                message.Cases = new List<MessageCenterCase> { updatedMessage }.Concat(message.Cases.Skip(1)).ToList();
            }

            // Attachments come from the first case only and are null when the message has no
            // cases.
            SelectedMessage = new MessageCenterCaseParams
            {
                Message = message.Cases,
                Attachments = message.Cases.FirstOrDefault()?.Attachments
            };

            // Awaited before navigation, so the detail tile opens only after this step has
            // finished.
            await SetMessagesAsync();

            await NavigationService.NavigateAsync(TileType.MessageDetail, SelectedMessage);
        }

        public void SetDataModelCachedKey()
        {
            // The model's type name is the key name, so the read and write in GetFilledModel share
            // one cache entry.
            SetObjectCachedKey(nameof(MessageDetailResponseDataModel));
        }

        /// <summary>
        /// Returns default(T), which is null for a reference type, when the list already has items;
        /// otherwise it always reads the cache and also calls the API.
        /// </summary>
        private async Task<T> GetFilledModel<T>()
        {
            if (_messageList != null && _messageList.Any())
            {
                return default(T);
            }

            // The cache lookup is keyed by ObjectCachedKey and also given the app version data and
            // the device.
            var cachedModel = await _localCacheHelper.GetObjectAsync<MessageDetailResponseDataModel>(
                ObjectCachedKey,
                new CacheExtras(_xamarinEssentialsService.GetVersionData(), _deviceInformationService.GetDevice())).ConfigureAwait(false);

            // The as cast yields null for any other response type, and the model is then built
            // from null.
            var response = (await _messageCenterApiHandler.GetMessagesCenterCases().ConfigureAwait(false)) as MessageDetailResponse;
            var refetchedModel = new MessageDetailResponseDataModel(response);

            // Compare cached and refetched model and determine which one is newer
            var isCachedModelNewer = cachedModel != null;
            var currentService = TileRootModel.Service;
            // With a cached model but no refresh policy, the cache wins unchecked. With a policy,
            // ties favour the cache: cached 10:00 against fetched 09:00 keeps the cache and sets
            // UseCache to true.
            if (isCachedModelNewer)
            {
                var refreshPolicy = currentService?.LocalCaching?.RefreshPolicy;
                if (refreshPolicy != null)
                {
                    DateTime cachedModelDate = DateTimeHelper.ParseDateTimeNullSafe(cachedModel.LastCachedDate, refreshPolicy.DateFormat);
                    DateTime refetchedModelDate = DateTimeHelper.ParseDateTimeNullSafe(refetchedModel.LastCachedDate, refreshPolicy.DateFormat);
                    isCachedModelNewer = cachedModelDate >= refetchedModelDate;
                    cachedModel.UseCache = isCachedModelNewer;
                }
            }

            // Save the latest model to the cache
            if (!isCachedModelNewer && refetchedModel != null)
            {
                // Overwrites the cache entry under the same key before the fetched model is
                // returned.
                await _localCacheHelper.SetObjectAsync(ObjectCachedKey, refetchedModel).ConfigureAwait(false);
                return (T)Convert.ChangeType(refetchedModel, typeof(T));
            }

            // Reached only when isCachedModelNewer holds, which requires a non-null cached model.
            return (T)Convert.ChangeType(cachedModel, typeof(T));
        }

        private void InitProperties()
        {
            // Sets the backing fields directly, so these initial values raise no property-change
            // notifications.
            _messageList = new ObservableCollection<MessageWrapper>();
            _hasAttachments = false;
            _attachmentsText = _resourceManager.NoAttachmentsText;
        }

        private void InitCommands()
        {
            ExpandCommand = new Command<MessageWrapper>(ExpandAction);
        }
    }
}
