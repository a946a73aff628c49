using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Models.Messages
{
    /// <summary>
    /// The reply to a thread: the case it goes to (and its department), whether it is being
    /// written, and the reply page it opens (its route, with the case number and department).
    /// </summary>
    public sealed class MessageReplyState
    {
        public const string ReplyRoute = "MessageReplyPage";

        public int ReplyCaseId { get; set; }
        public string Department { get; set; }
        public bool IsReplying { get; set; }

        public Task OnReply()
        {
            IsReplying = true;
            return Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().NavigateToAsync(ReplyRoute, new Dictionary<string, string>
            {
                ["CaseNumber"] = ReplyCaseId.ToString(),
                ["Department"] = Department ?? string.Empty,
            });
        }
    }
}
