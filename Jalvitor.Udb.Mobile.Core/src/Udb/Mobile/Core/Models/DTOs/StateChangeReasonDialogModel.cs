namespace Jalvitor.Udb.Mobile.Core.Models.DTOs
{
    /// <summary>
    /// What the selector dialog shows when asking the reason of a state change: its title, the
    /// instructions and the two buttons' texts.
    /// </summary>
    public sealed class StateChangeReasonDialogModel
    {
        public string Title { get; set; }
        public string ResultInstructionsMessage { get; set; }
        public string PrimaryButton { get; set; }
        public string SecondaryButton { get; set; }
    }
}
