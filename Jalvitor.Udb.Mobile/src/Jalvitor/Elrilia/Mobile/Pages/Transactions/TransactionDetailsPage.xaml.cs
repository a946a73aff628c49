/*
 * Binds the transaction details page. The bottom sheet and each action cell get their own sub view
 * model from the page's view model, and each cell's tap goes to the matching view model command.
 */
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Pages;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using System;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.Transactions
{
    [XamlFilePath("Pages/Transactions/TransactionDetailsPage.xaml")]
    public sealed partial class TransactionDetailsPage : FullScreenBaseContentPage
    {
        public TransactionDetailsPage()
        {
            InitializeComponent();

            SetBindingContext((context, viewModel) =>
            {
                BottomSheet.BindingContext = viewModel.YourSecurityAlertViewModel;

                ChangeCategoryCell.BindingContext = viewModel.ChangeCategoryTransaction;

                CategorySelectorDetailsCell.BindingContext = viewModel.UpdateCategoryTransaction;

                // The message text is ignored: a success only makes Infocell visible, and nothing
                // here hides it again.
                viewModel.ShowSuccessMessage = new Action<string>(result => {
                    Infocell.IsVisible = true;
                });

                SplitTransactionCell.BindingContext = viewModel.SplitTransaction;
                EditTransactionCell.BindingContext = viewModel.EditTransaction;
                AddNoteCell.BindingContext = viewModel.AddNoteTransaction;
                // Tap commands are set after each cell's BindingContext and are paired by cell:
                // the change-category cell runs ShowHideAddCategoryCommand, while the category
                // details cell runs EditCategoryCommand.
                ChangeCategoryCell.OnUserTapCommand = viewModel.ShowHideAddCategoryCommand;
                CategorySelectorDetailsCell.OnUserTapCommand = viewModel.EditCategoryCommand;
                SplitTransactionCell.OnUserTapCommand = viewModel.ShowHideSplitCategoryCommand;
                EditTransactionCell.OnUserTapCommand = viewModel.EditTransactionCommand;
                AddNoteCell.OnUserTapCommand = viewModel.ShowHideAddNoteCommand;

            });
        }
    }
}
