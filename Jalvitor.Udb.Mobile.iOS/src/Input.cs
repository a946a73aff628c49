using System;

namespace Jalvitor.Udb.Mobile.iOS
{
    /// <summary>
    /// How the app takes input on this device: whether automated (QA) runs are configured and may
    /// share, and when the user last touched the screen.
    /// </summary>
    public static class Input
    {
        public static class QASupport
        {
            public static bool IsConfigured { get; set; }

            public static bool IsShareNotSuppressed { get; set; }
        }

        public static class DeviceSupport
        {
            public static DateTime LastTouch { get; private set; }

            public static void HandleLastTouch() => LastTouch = DateTime.UtcNow;
        }
    }
}
