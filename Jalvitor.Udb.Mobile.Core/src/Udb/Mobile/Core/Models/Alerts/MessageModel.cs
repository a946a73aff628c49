namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// A message of the app's screens, named by its key (MessageKeys.UpdateApplyButton, AccountListError).
    /// </summary>
    public sealed class MessageModel
    {
        public string MessageId { get; set; }
    }
}
