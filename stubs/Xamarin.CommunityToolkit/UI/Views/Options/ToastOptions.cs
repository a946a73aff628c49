// Stand-in for Xamarin.CommunityToolkit's toast options (package not served here): only the members this app calls.
using System;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views.Options
{
    /// <summary>
    /// What a toast shows: its message, colours, direction and how long it stays.
    /// </summary>
    public class ToastOptions
    {
        public MessageOptions MessageOptions { get; set; } = new MessageOptions();

        public Color BackgroundColor { get; set; } = Color.Default;

        public bool IsRtl { get; set; }

        public TimeSpan Duration { get; set; } = TimeSpan.FromMilliseconds(3000);
    }

    /// <summary>
    /// The text of a toast and its colour.
    /// </summary>
    public class MessageOptions
    {
        public string Message { get; set; } = string.Empty;

        public Color Foreground { get; set; } = Color.Default;
    }
}
