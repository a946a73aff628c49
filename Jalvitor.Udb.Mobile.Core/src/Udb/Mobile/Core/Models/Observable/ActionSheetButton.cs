namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A button of an action sheet: its text and colour, and what the sheet answers when it is
    /// chosen.
    /// </summary>
    public sealed class ActionSheetButton
    {
        public string Text { get; set; }
        public string TextColor { get; set; }
        public object CommandParameter { get; set; }
        public bool ShouldDismissActionSheet { get; set; }
    }
}
