/*
 * Presents three limit request periods, daily, weekly and monthly, in a bottom sheet and carries
 * the tapped one to the request limit increase page. The list and its command are built in
 * InitializeCommands rather than OnInitialize, so no navigation arguments are read. Tapping an
 * item marks it as the only selected one, closes the sheet, pops the page and pushes the limit
 * increase route with the item as a parameter.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using System;
using System.Linq;
using System.Windows.Input;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using System.Threading.Tasks;
using Xamarin.Forms;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed class RequestLimitReasonSheetViewModel : BaseSheetViewModel
    {
        #region Properties
        private ObservableRangeCollection<SheetListItemObservableModel> _reasons;
        private ICommand _reasonSelectedCommand;

        public ObservableRangeCollection<SheetListItemObservableModel> Reasons
        {
            get => _reasons;
            set => SetProperty(ref _reasons, value);
        }

        public ICommand ReasonSelectedCommand
        {
            get => _reasonSelectedCommand;
            set => SetProperty(ref _reasonSelectedCommand, value);
        }
        #endregion
        public RequestLimitReasonSheetViewModel(Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// The navigation service makes the commands once the sheet is bound: the list and its
        /// command are built then.
        /// </summary>
        public sealed override void InitializeCommands() => InitalizeReasonsSheet();

        #region LifeCycle
        private void InitalizeReasonsSheet()
        {
            // Each entry stores a LimitRequestReasonOptionsEnum value in UniqueId beside its
            // display text.
            Reasons = new ObservableRangeCollection<SheetListItemObservableModel>
            {
                new SheetListItemObservableModel
                {
                    ItemName = "Daily ",
                    UniqueId = Jalvitor.Elrilia.Mobile.Core.Utilities.Enumerations.LimitRequestReasonOptionsEnum.Daily
                },
                new SheetListItemObservableModel
                {
                    ItemName = "Weekly",
                    UniqueId = Jalvitor.Elrilia.Mobile.Core.Utilities.Enumerations.LimitRequestReasonOptionsEnum.Weekly
                }, new SheetListItemObservableModel
                {
                    ItemName = "Monthly ",
                    UniqueId = Jalvitor.Elrilia.Mobile.Core.Utilities.Enumerations.LimitRequestReasonOptionsEnum.Monthly
                }
            };

            ReasonSelectedCommand = new Xamarin.Forms.Command(async (item) =>
            {
                if (item is SheetListItemObservableModel selectedItem)
                {
                    // Clears the earlier mark so only the tapped reason stays selected. This sheet
                    // keeps no separate SelectedItems collection; the mark on the item is the only
                    // record of the choice.
                    var sheetItem = Reasons?.FirstOrDefault(x => x.IsSelected);
                    if (sheetItem != null)
                        sheetItem.IsSelected = false;
                    selectedItem.IsSelected = true;
                    // The whole item goes under the LimitReason key, so the next page receives
                    // both the display text and the enum value.
                    var parameters = new System.Collections.Generic.Dictionary<string, object>
                    {
                        {NavigationConstants.Parameters.LimitReason, selectedItem}
                    };
                    await CloseAsync();
                    // Only iOS waits 400 ms between the sheet closing and the pop.
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        await Task.Delay(400);
                    }
                    await NavigationService.PopAsync();
                    // The push starts after the pop has finished, and the route constant is
                    // lowercased first.
                    await NavigationService.PushAsync(PageRouteConstants.AccountDetails.RequestLimitIncrease.ToLower(), parameters);
                }
            });
        }
        #endregion
    }
}
