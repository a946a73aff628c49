namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// The answer of a two-button message box (IDialogService.ShowMessageBoxAsync).
    /// </summary>
    public sealed class MessageBoxResult
    {
        public bool IsTrue { get; set; }
    }
}
