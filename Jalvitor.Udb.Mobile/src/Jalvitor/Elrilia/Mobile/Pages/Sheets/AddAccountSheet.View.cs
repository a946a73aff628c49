using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Pages.Sheets
{
    /// <summary>
    /// The attach a file sheet's view, in its plainest form (no file holds its XAML): its button that
    /// opens the device's file picker.
    /// </summary>
    public sealed partial class AddAccountSheet
    {
        private OpenFilesView OpenFilesComponent;
        private SheetAnimation Animation;

        private void InitializeComponent()
        {
            Animation = new SheetAnimation(this);
            OpenFilesComponent = new OpenFilesView();
            SheetContentView = new StackLayout { Padding = 20, Spacing = 12, Children = { OpenFilesComponent } };
        }
    }
}
