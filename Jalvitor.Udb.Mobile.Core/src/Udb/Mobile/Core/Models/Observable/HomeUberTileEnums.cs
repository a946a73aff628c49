namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// The state a home tile shows.
    /// </summary>
    public enum HomeUberTileType
    {
        Updating
    }

    /// <summary>
    /// The kind of notification a home tile's alert line carries.
    /// </summary>
    public enum AlertNotificationType
    {
        None,
        Information
    }

    /// <summary>
    /// What tapping a message of the home alerts does.
    /// </summary>
    public enum InboxActionType
    {
        Inbox,
        WebLink
    }

    public enum InboxMessageType
    {
        Information
    }
}
