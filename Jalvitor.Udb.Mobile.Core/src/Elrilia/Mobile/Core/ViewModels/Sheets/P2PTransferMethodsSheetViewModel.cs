/*
 * Builds the list of transfer methods shown in a bottom sheet and records the one the user taps.
 * OnInitialize must run first: it creates both collections, fills SheetItems from the check type
 * in the first argument, and creates ItemSelectedCommand. The command keeps a single selection: it
 * marks the tapped item in SheetItems and makes it the only entry of SelectedItems, then closes
 * the sheet and pops the page.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using System;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed class P2PTransferMethodsSheetViewModel : BaseSheetViewModel
    {
        #region Properties
        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems;
        private ObservableRangeCollection<SheetListItemObservableModel> _selectedItems;
        private ICommand _itemSelectedCommand;
        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => SetProperty(ref _sheetItems, value);
        }
        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            get => _selectedItems;
            set => SetProperty(ref _selectedItems, value);
        }
        public ICommand ItemSelectedCommand
        {
            get => _itemSelectedCommand;
            set => SetProperty(ref _itemSelectedCommand, value);
        }
        #endregion
        public P2PTransferMethodsSheetViewModel(Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService navigationService) : base(navigationService)
        {
        }

        #region LifeCycle
        public sealed override void OnInitialize(params object[] args)
        {
            SheetItems = new ObservableRangeCollection<SheetListItemObservableModel>();
            SelectedItems = new ObservableRangeCollection<SheetListItemObservableModel>();
            // Expects at least one argument. Only a string first argument fills the list, so any
            // other value leaves SheetItems as the empty collection made just above.
            if (args[0] is string checkType)
            {
                // The regular check type gets two options, Regular then SameDay. Every other
                // string gets three, with GrandParent between them.
                if (checkType == PayeeConstants.CheckTypes.RegularCheck)
                {
                   SheetItems = new ObservableRangeCollection<SheetListItemObservableModel>{
                    new SheetListItemObservableModel {
                        ItemName = TransferConstants.Regular
                    },
                     new SheetListItemObservableModel{
                         ItemName = TransferConstants.SameDay
                    }
                  };
                }
                else {
                  SheetItems = new ObservableRangeCollection<SheetListItemObservableModel>{
                    new SheetListItemObservableModel {
                        ItemName = TransferConstants.Regular
                    },
                    new SheetListItemObservableModel{
                         ItemName = TransferConstants.GrandParent
                    },
                     new SheetListItemObservableModel{
                         ItemName = TransferConstants.SameDay
                    }
                  };
                }
            }
            ItemSelectedCommand = new Command(async (item) =>
            {
                if (item is SheetListItemObservableModel selectedItem)
                {
                    // Unmarks the previously selected item first, so at most one item in
                    // SheetItems is selected at any time.
                    var sheetItem = SheetItems?.FirstOrDefault(x => x.IsSelected);
                    if (sheetItem != null)
                        sheetItem.IsSelected = false;
                    selectedItem.IsSelected = true;
                    // SelectedItems is emptied before the add, so it holds only the latest choice.
                    SelectedItems.Clear();
                    SelectedItems.Add(selectedItem);
                    // Closes the sheet and then pops the page, in that order, each awaited before
                    // the next starts.
                    await CloseAsync();
                    await NavigationService.PopAsync();

                }
            });
        }
        #endregion
    }
}
