/*
 * Builds the transaction details view in code: a hidden info cell and five action cells stacked in
 * a scroll view, with the bottom sheet in the same grid.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Pages.Transactions
{
    /// <summary>
    /// The transaction details screen's view (its XAML, which the first commit leaves out): the info cell shown once
    /// a change is saved, the action rows (change category, category, split, edit, note) and the security alert's sheet.
    /// </summary>
    public sealed partial class TransactionDetailsPage
    {
        private ContentView BottomSheet;
        private ContentView Infocell;
        private TransactionDetailsCell ChangeCategoryCell;
        private TransactionDetailsCell CategorySelectorDetailsCell;
        private TransactionDetailsCell SplitTransactionCell;
        private TransactionDetailsCell EditTransactionCell;
        private TransactionDetailsCell AddNoteCell;

        /// <summary>
        /// The sheet is the grid's last child, so it draws above the scroll view, held at the
        /// bottom by its End option.
        /// </summary>
        private void InitializeComponent()
        {
            Infocell = new ContentView { IsVisible = false };
            ChangeCategoryCell = new TransactionDetailsCell { AutomationId = nameof(ChangeCategoryCell) };
            CategorySelectorDetailsCell = new TransactionDetailsCell { AutomationId = nameof(CategorySelectorDetailsCell) };
            SplitTransactionCell = new TransactionDetailsCell { AutomationId = nameof(SplitTransactionCell) };
            EditTransactionCell = new TransactionDetailsCell { AutomationId = nameof(EditTransactionCell) };
            AddNoteCell = new TransactionDetailsCell { AutomationId = nameof(AddNoteCell) };
            BottomSheet = new ContentView { VerticalOptions = LayoutOptions.End };
            Body = new Grid
            {
                Children =
                {
                    new ScrollView
                    {
                        Content = new StackLayout
                        {
                            Padding = 20,
                            Spacing = 12,
                            Children = { Infocell, ChangeCategoryCell, CategorySelectorDetailsCell, SplitTransactionCell, EditTransactionCell, AddNoteCell }
                        }
                    },
                    BottomSheet
                }
            };
        }
    }
}
