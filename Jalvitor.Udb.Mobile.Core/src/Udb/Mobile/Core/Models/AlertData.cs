namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The texts of an error alert: its title, message and button.
    /// </summary>
    public sealed class AlertData
    {
        public AlertData(string title, string message, string buttonText)
        {
            Title = title;
            Message = message;
            ButtonText = buttonText;
        }

        public string Title { get; }
        public string Message { get; }
        public string ButtonText { get; }
    }
}
