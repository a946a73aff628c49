using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Messages;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The thread tile's load: the message centre's current case read (through the cache of the
    /// case) into the messages shown, its attachments, and the reply to it.
    /// </summary>
    public sealed partial class MessageLandingTileViewModel
    {
        private bool _isRefreshing;
        private string _objectCachedKey;

        public bool IsRefreshing { get => _isRefreshing; set => SetProperty(ref _isRefreshing, value); }

        /// <summary>The reply to the thread's case, and whether one is being written.</summary>
        public MessageReplyState ReplyViewModel { get; } = new MessageReplyState();
        public MessageReplyState ReplyComposeViewModel => ReplyViewModel;

        /// <summary>The tile's root: its service caches the case, the newest read winning.</summary>
        public TileRootModel TileRootModel { get; } = new TileRootModel();

        private string ObjectCachedKey => _objectCachedKey;
        private void SetObjectCachedKey(string key) => _objectCachedKey = key;

        private INavigationService NavigationService => Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>();

        /// <summary>
        /// Binds the tile to the message centre's current case: it is read unless the tile shows one.
        /// </summary>
        public void UpdateBinding()
        {
            SetDataModelCachedKey();
            _ = SetMessagesAsync();
        }

        private async Task SetMessagesAsync()
        {
            var model = await GetFilledModel<MessageDetailResponseDataModel>();
            if (model?.Model != null)
                await SetPropertiesAsync(MessageCenterCase.From(model.Model));
        }

        /// <summary>
        /// Shows the case: its messages, oldest first, its attachments, and the case a reply goes to.
        /// </summary>
        public Task SetPropertiesAsync(MessageCenterCaseParams caseParams)
        {
            SelectedMessage = caseParams;
            ReplyViewModel.ReplyCaseId = caseParams?.Id ?? 0;
            ReplyViewModel.Department = caseParams?.Department;
            ReplyViewModel.IsReplying = false;
            Attachments = caseParams?.Attachments ?? new List<Jalvitor.Udb.Models.MessageCenter.MessageAttachment>();
            HasAttachments = Attachments.Any();
            AttachmentsText = HasAttachments ? string.Join(", ", Attachments.Select(a => a.FileName)) : _resourceManager.NoAttachmentsText;
            MessageList = new ObservableCollection<MessageWrapper>((caseParams?.Message ?? new List<MessageCenterCase>())
                .SelectMany(c => c.Messages.Select(m => new MessageWrapper
                {
                    Owner = m.MessageOwner,
                    OwnerType = m.MessageOwnerType,
                    Subject = m.MessageSubject ?? c.Subject,
                    Detail = m.MessageBody,
                    Date = m.MessageDate,
                    CaseReNr = c.CaseId,
                    Cases = new List<MessageCenterCase> { c },
                })));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Opens the case's first attachment: read from the back end into the cache, then opened.
        /// </summary>
        public async Task OpenAttachmentCommandAsync()
        {
            if (SelectedMessage == null || Attachments?.FirstOrDefault() is not Jalvitor.Udb.Models.MessageCenter.MessageAttachment attachment)
                return;
            var bytes = await _messageCenterApiHandler.GetCaseAttachment(SelectedMessage.ID, attachment.FileName, CancellationToken.None)();
            if (bytes == null)
                return;
            var path = Path.Combine(Xamarin.Essentials.FileSystem.CacheDirectory, attachment.FileName);
            File.WriteAllBytes(path, bytes);
            await _xamarinEssentialsService.Launcher_OpenAsync(path, attachment.FileName);
        }
    }
}
