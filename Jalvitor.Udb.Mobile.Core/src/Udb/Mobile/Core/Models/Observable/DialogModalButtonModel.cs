using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// One of a dialog's buttons (DialogModalViewModel.ButtonOne to ButtonThird): its text, colours
    /// and whether it shows.
    /// </summary>
    public sealed class DialogModalButtonModel
    {
        public string ButtonText { get; set; }
        public Color ButtonTextColor { get; set; } = Color.Default;
        public Color ButtonBackgroundColor { get; set; } = Color.Default;
        public bool IsVisible { get; set; }

        /// <summary>A button with this text, shown when it has one.</summary>
        public static DialogModalButtonModel For(string text) => new DialogModalButtonModel { ButtonText = text, IsVisible = !string.IsNullOrEmpty(text) };
    }
}
