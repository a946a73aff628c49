using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.MessageCenter;

namespace Jalvitor.Udb.Mobile.ViewModels.MessageCenter
{
    /// <summary>
    /// The list's load: the case opened last, the inbox read from the back end and kept in the
    /// cache, and the list painted from a kept inbox.
    /// </summary>
    public sealed partial class MessageCenterLandingViewModel
    {
        /// <summary>The route of the new message screen the list's new-message button opens.</summary>
        internal const string NewMessageRoute = "HelpCenterNewMessagePage";

        private Task GetCaseMessageCenterDataModel()
        {
            MessageCenterCaseParamsModelObj = _messageCenterApiHandler.GetCurrentMessageCenter().Case;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reads the inbox and keeps it; true when it differs from the one kept (or none was).
        /// </summary>
        private async Task<bool> FetchAndCacheInfoIfShouldAsync(MessageDataModel cachedModel)
        {
            var inbox = await _messageCenterApiHandler.GetMessages();
            await _cacheService.SetAsync(nameof(MessageDataModel), new MessageDataModel { Model = inbox, LastRefreshTimeEnd = System.DateTime.Now });
            return cachedModel?.Model == null
                || !inbox.Select(m => m.Id + m.Status).SequenceEqual(cachedModel.Model.Select(m => m.Id + m.Status));
        }

        private Task PopulateMessageListAsync(MessageDataModel model)
        {
            GetInboxList = new ObservableCollection<Message>(model?.Model ?? new List<Message>());
            IsEmptyMessageVisible = GetInboxList.Count == 0;
            return Task.CompletedTask;
        }

        private Task OnCreateNewMessageCommand() => _navigationService.NavigateToAsync(NewMessageRoute);
    }
}
