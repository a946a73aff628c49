/*
 * Closes the add-account sheet once a file is chosen in OpenFilesComponent, handing the selection
 * to the view model first.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.Sheets
{
    [XamlFilePath("Pages/Sheets/AddAccountSheet.xaml")]
    public sealed partial class AddAccountSheet : BaseSheetPage
    {
        

        public AddAccountSheet()
        {
            InitializeComponent();

            SetBindingContext((context, viewModel) =>
            {
                OpenFilesComponent.OnFileSelectionPerformed += (sender, args) =>
                {
                    // The selection is passed on and the sheet closed only when the close command
                    // can execute; a selection made while it cannot execute is ignored entirely.
                    if (Animation.CloseSheetCmd.CanExecute(Animation)) 
                    { 
                        ViewModel.OnUserFileSelected(args);
                        Animation.CloseSheetCmd.Execute(Animation,"ITEM-SELECTED");
                    }
                };

            });
        }
    }
}
