/*
 * Binds the intercept-funds sheet so that typed text filters ContainerItems. Choosing an
 * ActionSheetItem closes the sheet and sets that item as the payee account on ContainerInput.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.Sheets
{
    [XamlFilePath("Pages/Sheets/AddInterceptFundsSheetPage.xaml")]
    public sealed partial class AddInterceptFundsSheetPage : BaseSheetPage
    {

        public AddInterceptFundsSheetPage()
        {
            InitializeComponent();
            SetBindingContext((context, viewModel) =>
            {
                viewModel.OnUserEntryChanged = new System.Action<string>(result => {
                    viewModel.ApplyFilter(ContainerItems, result);
                });
                viewModel.SelectedSearchItem = new System.Action<Core.Models.ActionSheetItem>(value =>
                {
                    // Closes first, with SELECTED-ITEM as parameter; the list is not filtered
                    // again afterwards, so it keeps the last typed text.
                    AnimationSheet.CloseSheetCmd.Execute(AnimationSheet, "SELECTED-ITEM");
                    ContainerInput.SetPayeeAccountValue(value);

                });
                viewModel.ApplyFilter(ContainerItems);
            });
        }
    }
}
