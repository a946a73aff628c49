/*
 * Binds the e-bill alert sheet so that typed text filters ContainerItems and any chosen item just
 * closes the sheet; the chosen value itself is not used here.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using System;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.Sheets
{
    [XamlFilePath("Pages/Sheets/AlertEbillActionSheet.xaml")]
    public sealed partial class AlertEbillActionSheet : BaseSheetPage
    {
        public AlertEbillActionSheet()
        {
            InitializeComponent();

            SetBindingContext((context, viewModel) =>
            {
                viewModel.OnUserEntryChanged = new Action<string>(result => {
                    viewModel.ApplyFilter(ContainerItems, result);
                });
                viewModel.SelectedSearchItem = new Action<Core.Models.Observable.SheetListItemObservableModel>(value => 
                {
                    AnimationSheet.CloseSheetCmd.Execute(AnimationSheet, "SELECTED-ITEM");
                });
                // Runs the filter once with no search text as soon as the view model is bound,
                // before any entry change reaches it.
                viewModel.ApplyFilter(ContainerItems);
            });
        }
        

    }
}
