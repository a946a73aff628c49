/*
 * Keeps two category search inputs, a collapsed ContainerInput and an expanded
 * ContainerInputExpanded, and each one filters its own list through the view model. Each input's
 * menu sets viewModel.IsExpanded. Picking a category selects it in both inputs and refilters both
 * lists, so the two views stay in step. A TabValidationBehaviour attached to MainPayeeGrid drives
 * the spin-wheel border and the error message.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using System;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Elrilia.Mobile.Pages.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class CategorySelectorPage : FullScreenBaseContentPage
    {
        public CategorySelectorPage()
        {
            InitializeComponent();

            SetBindingContext((context, viewModel) =>
            {
                // Text typed in the expanded input filters ContainerexpandedItems only, while the
                // collapsed input below filters ContainerItems.
                ContainerInputExpanded.OnTextChanged = new Action<string>((searchText) => {
                    viewModel.ApplyFilter(ContainerexpandedItems, searchText);
                });
                ContainerInput.OnTextChanged = new Action<string>((searchText) => {
                    viewModel.ApplyFilter(ContainerItems, searchText);
                });
                // Clearing an input runs its own list's filter again with no text.
                ContainerInput.OnUserInputClear = new Action(() => {
                    viewModel.ApplyFilter(ContainerItems);
                });
                ContainerInputExpanded.OnUserInputClear = new Action(() => {
                    viewModel.ApplyFilter(ContainerexpandedItems);
                });
                ContainerInput.OnUserExpansionMenu = new Action(() => {
                    // The collapsed input's menu sets IsExpanded true, and the expanded input's
                    // sets it false.
                    viewModel.IsExpanded = true;
                });
                ContainerInputExpanded.OnUserExpansionMenu = new Action(() => {
                    viewModel.IsExpanded = false;
                });
                
                (SpinWheelValidation as TabValidationBehaviour)
                .AttachToControl(MainPayeeGrid)
                .SetSuccessModeFor(SpinWheelBorder,true)
                .SetErrorModeFor(MessageError, true);

                // Both inputs get the item and both lists are filtered with an empty string, so
                // switching IsExpanded afterwards shows the same selection and neither list keeps
                // old search text.
                viewModel.FilterSearchSelectedItem = new Action<FullScreenListItem>(item => {
                    ContainerInput.SelectItem(item);
                    ContainerInputExpanded.SelectItem(item);
                    viewModel.ApplyFilter(ContainerexpandedItems, (string.Empty));
                    viewModel.ApplyFilter(ContainerItems, (string.Empty));
                });
                
            });
        }
    }
}
