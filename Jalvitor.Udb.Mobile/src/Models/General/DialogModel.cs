using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>
    /// The kinds of the forgot-credentials dialogs.
    /// </summary>
    public enum DialogType
    {
        VostPhoneModal,
        GreySquare
    }

    /// <summary>
    /// What a forgot-credentials dialog shows: its image, title, lines and button, and what the
    /// button does.
    /// </summary>
    public sealed class DialogModel
    {
        public DialogType DialogType { get; set; }
        public string ImageAsset { get; set; }
        public bool HasDefaultAction { get; set; }
        public ICommand ButtonDefaultAction { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Description5 { get; set; }
        public string ButtonText { get; set; }
        public string ButtonColorText { get; set; }
    }
}
