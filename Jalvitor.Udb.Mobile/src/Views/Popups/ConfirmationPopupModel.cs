namespace Jalvitor.Udb.Mobile.Views.Popups
{
    /// <summary>
    /// What a confirmation popup shows: its title, icon, confirming button (and that button's
    /// accessibility text) and cancelling button.
    /// </summary>
    public sealed class ConfirmationPopupModel
    {
        public string Title { get; set; }
        public string Icon { get; set; }
        public string ConfirmText { get; set; }
        public string ConfirmAccessibilityText { get; set; }
        public string CancelText { get; set; }
    }
}
