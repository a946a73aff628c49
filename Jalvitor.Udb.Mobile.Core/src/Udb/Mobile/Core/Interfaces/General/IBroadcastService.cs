namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Publishes a value to the app's subscribers of a message.
    /// </summary>
    public interface IBroadcastService
    {
        void Publish<T>(string message, T value);
    }

    public static class BroadcastConstants
    {
        public const string UpdateMessagingCenterAlerts = nameof(UpdateMessagingCenterAlerts);
    }
}
