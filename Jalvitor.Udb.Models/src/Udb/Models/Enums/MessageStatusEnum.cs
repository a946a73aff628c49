namespace Jalvitor.Udb.Models.Enums
{
    /// <summary>
    /// Whether a thread's last message is still being sent (the list's rows tell it).
    /// </summary>
    public enum MessageStatusEnum
    {
        None,
        Sending
    }
}
