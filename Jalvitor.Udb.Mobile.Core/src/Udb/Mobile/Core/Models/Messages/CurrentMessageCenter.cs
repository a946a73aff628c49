namespace Jalvitor.Udb.Mobile.Core.Models.Messages
{
    /// <summary>
    /// The message centre as it stands: the case opened last (its status page shows it).
    /// </summary>
    public sealed class CurrentMessageCenter
    {
        public MessageCenterCaseParams Case { get; set; } = new MessageCenterCaseParams();
    }

    /// <summary>
    /// Tells the status page already open of the thread chosen in the list.
    /// </summary>
    public sealed class NotifyRetrievedMessageCenterCaseArgs
    {
        public Jalvitor.Udb.Models.MessageCenter.Message SelectedMessage { get; set; }
    }
}
