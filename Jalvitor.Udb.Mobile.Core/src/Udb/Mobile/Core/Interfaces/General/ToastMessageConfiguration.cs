namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A toast to show: its text, how long, and whether a tap closes it.
    /// </summary>
    public sealed class ToastMessageConfiguration
    {
        public string Text { get; set; }
        public ToastDuration Duration { get; set; }
        public bool CanDismiss { get; set; }
    }

    public enum ToastDuration
    {
        Short,
        Long
    }
}
