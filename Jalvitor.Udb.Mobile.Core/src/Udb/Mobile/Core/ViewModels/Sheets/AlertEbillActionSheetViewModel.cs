/*
 * Turns a list of pending and due-soon e-bills, passed as the first initialize argument, into two
 * sheet sections. Bills whose trimmed, lower-cased Category equals the past-due constant become
 * alert-circle rows showing payee nickname, formatted principal amount and short process date.
 * Bills that match the upcoming constant are ordered by alert_item.bt_upcoming_alerts of their
 * process date and become clock-icon rows whose left text joins weekday, short date and that same
 * value. Each section's visibility flag is true only when the section has rows. The sheet opens
 * only if the whole build finishes, because any exception is caught and discarded.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Profile;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Historic;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    public sealed partial class AlertEbillActionSheetViewModel : BaseSheetViewModel
    {
        #region -- Private Members -- 
        /// <summary>
        /// Both start as empty collections, so a section that never gets matching bills holds an
        /// empty list rather than null.
        /// </summary>
        private ObservableCollection<SheetListItemObservableModel>
            _sheetItemsPastDue = new ObservableCollection<SheetListItemObservableModel>();

        private ObservableCollection<SheetListItemObservableModel>
            _sheetItemsUpcoming = new ObservableCollection<SheetListItemObservableModel>();

        /// <summary>
        /// Both flags start false and are set from the row counts on each build.
        /// </summary>
        private bool _IsPastDueVisible = false;
        private bool _IsUpcomingVisible = false;
        private ICommand _TapOnItemCommand;

        #endregion
        #region -- Public Members -- 

        /// <summary>
        /// An empty args array throws here, outside the catch in CreateSheetOptions. A first
        /// argument of another type becomes null through the as cast, which makes the query throw
        /// inside that catch and leaves the sheet closed.
        /// </summary>
        public override void OnInitialize(params object[] args)
        {
            CreateSheetOptions(args[0] as IList<EbillsPendingAndDueSoon>);
        }

        /// <summary>
        /// Setter-only properties push their values to bound views through SetProperty.
        /// </summary>
        public ObservableCollection<SheetListItemObservableModel> SheetItemsPastDue { set => SetProperty(ref _sheetItemsPastDue, value); }

        public ObservableCollection<SheetListItemObservableModel> SheetItemsUpcoming { set => SetProperty(ref _sheetItemsUpcoming, value); }

        public bool IsPastDueVisible { set => SetProperty(ref _IsPastDueVisible, value); }
        public bool IsUpcomingVisible { set => SetProperty(ref _IsUpcomingVisible, value); }

        public ICommand TapOnItemCommand { set => SetProperty(ref _TapOnItemCommand, value); }

        INavigationService _navigationService;
        IAlertMessageSheetNavigation _alertEbillSheetNavigation;
        #endregion

        private void CreateSheetOptions(IList<EbillsPendingAndDueSoon> eBillsList)
        {
            try
            {
                // Trim and ToLower make the match ignore surrounding spaces and letter case, and
                // the null-conditional call gives null for a null Category instead of throwing.
                var collectionObjectsPastDue = (from Item in eBillsList
                                                where Item.Category?.Trim().ToLower() == ResourceConstants.ALERTS_SHEET_CATEGORY_BT_PAST_DUE_EBILLS
                                                select new SheetListItemObservableModel()
                                                {
                                                    ImageSource = ResourceConstants.Icon_AlertCircle,
                                                    ItemId = (int)AlertNames.PastDueEBills,
                                                    LeftText = Item.PayeeNickname?.Trim(),
                                                    RightBoldText = StringUtil.FormatCurrency(Item.PrincipalAmount),
                                                    RightText = Item.ProcessDate?.ToShortDateString()
                                                }).ToList();

                if (collectionObjectsPastDue.Count > 0)
                {
                    // A new collection replaces the old one only when there are rows; with none,
                    // the previous collection stays and only the flag hides it.
                    SheetItemsPastDue = new ObservableCollection<SheetListItemObservableModel>(collectionObjectsPastDue);
                    IsPastDueVisible = true;
                }
                else
                {
                    IsPastDueVisible = false;
                }

                // The upcoming bills are sorted first, so the rows built below follow the order of
                // the bt_upcoming_alerts value for each process date.
                var UpcommingBells = (from Item in eBillsList
                                      where Item.Category?.Trim().ToLower() == ResourceConstants.ALERTS_SHEET_CATEGORY_BT_UPCOMING_EBILLS
                                      orderby alert_item.bt_upcoming_alerts(Item.ProcessDate)
                                      select Item).ToList();

                var collectionObjectsSoon = (from Item in UpcommingBells
                                             select new SheetListItemObservableModel()
                                             {
                                                 ImageSource = ResourceConstants.Icon_alert_time,
                                                 ItemId = (int)AlertNames.UpcomingEBills,
                                                 LeftText = Item.ProcessDate?.DayOfWeek + " " + Item.ProcessDate?.ToShortDateString() + " - " + Helpers.alert_item.bt_upcoming_alerts(Item.ProcessDate),
                                                 RightBoldText = StringUtil.FormatCurrency(Item.PrincipalAmount),
                                                 RightText = "whatnot?"
                                             }).ToList();
                if (collectionObjectsSoon.Count > 0)
                {
                    SheetItemsUpcoming = new ObservableCollection<SheetListItemObservableModel>(collectionObjectsSoon);
                    IsUpcomingVisible = true;
                }
                else
                {
                    IsUpcomingVisible = false;
                }
                // Reached only if both sections were built without an exception.
                SheetIsOpen = true;
            }
            catch (Exception) { }
        }
    }
}
