/*
 * Wires the accounts sheet's view model callbacks to its controls. Typed text filters
 * ContainerItems, and the add-account tap and a chosen item both run the filter again with no
 * text. Choosing an item also closes the sheet and puts the account into ContainerInput. The last
 * ApplyFilter call runs once when the view model is bound, before any entry change.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets;
using System;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.Sheets
{
    [XamlFilePath("Pages/Sheets/AccountsSheet.xaml")]
    public sealed partial class AccountsSheet : BaseSheetPage
    {
        public AccountsSheet()
        {
            InitializeComponent();

            SetBindingContext((context, viewModel) =>
            {
                viewModel.OnUserEntryChanged = new Action<string>(result =>
                {               
                    viewModel.ApplyFilter(ContainerItems, result);
                });
                viewModel.OnUserAddAccountTapCmd = new Action(() => 
                {
                    viewModel.ApplyFilter(ContainerItems);
                });
                viewModel.SelectedSearchItem = new Action<Core.Models.Observable.SheetListItemObservableModel>((value) =>
                {
                    // The sheet is closed before the value is set, with SELECTED-ITEM passed as
                    // the command parameter.
                    AnimationSheet.CloseSheetCmd.Execute(AnimationSheet, "SELECTED-ITEM");
                    ContainerInput.SetAccountValue(value);
                    viewModel.ApplyFilter(ContainerItems);
                });
                viewModel.ApplyFilter(ContainerItems);
            });
        }
    }
}
