/*
 * Stores the details page's button text and command and raises change notifications for both so
 * bound views pick them up; the properties change only through SetButtonDetails.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LayoutManagerDetails
    {
        /// <summary>The details page's action button: its text and the command it runs.</summary>
        public string ButtonText { get; private set; }
        public System.Windows.Input.ICommand ButtonCommand { get; private set; }

        public void SetButtonDetails(Interfaces.General.INavigationService navigationService, string text, System.Windows.Input.ICommand command)
        {
            ButtonText = text;
            ButtonCommand = command;
            RaisePropertyChanged(nameof(ButtonText));
            RaisePropertyChanged(nameof(ButtonCommand));
        }
    }
}
