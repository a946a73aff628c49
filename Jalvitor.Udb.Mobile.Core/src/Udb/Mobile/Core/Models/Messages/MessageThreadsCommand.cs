namespace Jalvitor.Udb.Mobile.Core.Models.Messages
{
    /// <summary>
    /// What the message centre opens with: the threads of the sub-user (null: the user's own).
    /// </summary>
    public sealed class MessageThreadsCommand
    {
        public string SubUserId { get; set; }
    }
}
