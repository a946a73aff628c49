namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// An event published under its type's name.
    /// </summary>
    public static class BroadcastServiceExtensions
    {
        public static void Publish<T>(this IBroadcastService broadcastService, T value) => broadcastService.Publish(typeof(T).Name, value);
    }
}
