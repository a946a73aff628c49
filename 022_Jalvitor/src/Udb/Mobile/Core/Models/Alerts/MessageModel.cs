namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// A message of the alert screens that carries nothing but its key (MessageKeys.UpdateApplyButton).
    /// </summary>
    public sealed class MessageModel
    {
    }
}
