using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// What a dialog page shows (IDialogService.DisplayDialogAsync): its image, title, text and
    /// one or two buttons.
    /// </summary>
    public sealed class DialogModalData
    {
        public string BackgroundImage { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Button1 { get; set; }
        public string Button2 { get; set; }
        public DialogModalCTACount DialogModalCTACount { get; set; }
    }
}
