/*
 * Offers a fixed list of five reasons for a replacement in a bottom sheet and, when one is tapped,
 * moves on to the report card page with that choice. OnInitialize builds SelectedItems, SheetItems
 * and ItemSelectedCommand. The command marks the tapped item as the single selection, closes the
 * sheet, pops the current page and pushes the report card route with the chosen item as a
 * navigation parameter. Each option carries a ReasonForReplacementEnum value in UniqueId next to
 * its display text.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.Generic;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.DebitCard;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Xamarin.Forms;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed class ReasonForReplacementSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        #region Properties
        private ReasonForReplacementEnum _itemSelected;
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
        public ReasonForReplacementSheetViewModel(Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService navigationService) : base(navigationService)
        {
        }

        #region LifeCycle
        /// <summary>
        /// Initializes the elements
        /// </summary>
        /// <param name="args"></param>
        public sealed override void OnInitialize(params object[] args)
        {
            SelectedItems = new ObservableRangeCollection<SheetListItemObservableModel>();
            // The order of entries here is the order shown in the sheet. Each entry pairs its
            // visible text with the enum value that travels to the next page inside the selected
            // item.
            SheetItems = new ObservableRangeCollection<SheetListItemObservableModel>
            {
                new SheetListItemObservableModel
                {
                    ItemName = "Update my address",
                    UniqueId = ReasonForReplacementEnum.UpdateAddress,
                    
                },
                new SheetListItemObservableModel
                {
                    ItemName = "New name on my account",
                    UniqueId = ReasonForReplacementEnum.NameChange
                },
                new SheetListItemObservableModel
                {
                    ItemName = "Check damaged or expiring",
                    UniqueId = ReasonForReplacementEnum.DamagedCard
                },
                new SheetListItemObservableModel
                {
                    ItemName = "Got a new debit card number",
                    UniqueId = ReasonForReplacementEnum.NewCardNumber
                },
                new SheetListItemObservableModel
                {
                    ItemName = "Other",
                    UniqueId = ReasonForReplacementEnum.Other
                }
            };

            ItemSelectedCommand = new Command(async (item) =>
            {
                if (item is SheetListItemObservableModel selectedItem)
                {
                    // Unmarks whichever item was selected before, keeping a single selection in
                    // SheetItems.
                    var sheetItem = SheetItems?.FirstOrDefault(x => x.IsSelected);
                    if (sheetItem != null)
                        sheetItem.IsSelected = false;
                    selectedItem.IsSelected = true;
                    // SelectedItems is reset so it holds only the item just tapped.
                    SelectedItems.Clear();
                    SelectedItems.Add(selectedItem);
                    // The whole selected item, not just its enum value, goes under the
                    // TransferMethod key of NavigationConstants.Parameters.
                    var parameters = new Dictionary<string, object>
                        {
                            {NavigationConstants.Parameters.TransferMethod, selectedItem }
                        };
                    await CloseAsync();
                    // Only on iOS does a 400 ms wait sit between closing the sheet and popping the
                    // page. Other platforms pop at once.
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        await Task.Delay(400);
                    }
                    await NavigationService.PopAsync();
                    // The push starts only after the pop has completed, and the route constant is
                    // lowercased before use.
                    await NavigationService.PushAsync(PageRouteConstants.Cards.ReportCard.ToLower(), parameters);
                }
            });
        }

        /// <summary>
        /// The query is not read, so values passed through the route do not change this sheet.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            #region Fields
            #endregion
        }


        public sealed override void OnAppearing()
        {
            base.OnAppearing();
        }
        #endregion
    }
}
