using System;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.Helpers
{
    /// <summary>
    /// The support zone's live chat: showing it tells the chat's host (whoever listens) to open
    /// the conversation.
    /// </summary>
    public static class LivePersonSupport
    {
        public static event EventHandler ChatRequested;

        public static void ShowLivePersonChat()
        {
            ChatRequested?.Invoke(null, EventArgs.Empty);
        }
    }
}
