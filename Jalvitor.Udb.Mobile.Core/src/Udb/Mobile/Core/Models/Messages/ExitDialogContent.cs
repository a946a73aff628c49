namespace Jalvitor.Udb.Mobile.Core.Models.Messages
{
    /// <summary>
    /// What an exit question shows: its title and message, the close and continue buttons, the
    /// "do not show again" text and the analytics event of the exit.
    /// </summary>
    public sealed class ExitDialogContent
    {
        public ExitDialogContent(string closeText, string continueText, string toEvent, string title, string message, string textQuestion)
        {
            CloseText = closeText;
            ContinueText = continueText;
            ToEvent = toEvent;
            Title = title;
            Message = message;
            TextQuestion = textQuestion;
        }

        public string CloseText { get; }
        public string ContinueText { get; }
        public string ToEvent { get; }
        public string Title { get; }
        public string Message { get; }
        public string TextQuestion { get; }
    }
}
