/*
 * Turns a collection of loan payment alerts into two lists of sheet rows, one for past-due loans
 * and one for upcoming loans, and sets flags for which sections are visible. OnInitialize takes
 * the alerts from its first argument and passes them to CreateSheetOptions. CreateSheetOptions
 * replaces SheetItemsAlert and SheetItems with new collections and asks the injected
 * IAlertMessageSheetNavigation to reload after the past-due list is set. The two tap commands
 * exist only after InitializeCommands runs. Each command hands the tapped alert response to that
 * same navigation object.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Elrilia.Login.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Models;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Elrilia.Mobile.Core.Enums;
using Jalvitor.Elrilia.Mobile.Core.Resx;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed class AlertMessageActionSheetViewModel : BaseSheetViewModel
    {

        #region Instance Variables
        /// <summary>
        /// Past-due rows. CreateSheetOptions assigns a newly built collection here instead of
        /// adding to the current one.
        /// </summary>
        ObservableCollection<SheetListItemObservableModel> _sheetItemsAlert;
        ObservableCollection<SheetListItemObservableModel> _sheetItems;
        readonly INavigationService _navigationService;
        /// <summary>
        /// Used by both tap handlers and by the reload request that follows the past-due list.
        /// </summary>
        IAlertMessageSheetNavigation _alertLoanSheetNavigation;
        /// <summary>
        /// Counts the item groups. It is 1 with pending messages only and 2 with pending and
        /// upcoming messages. It stays 0 when no pending message exists, even if upcoming ones do,
        /// because only the pending branch writes it.
        /// </summary>
        int _items = 0;
        /// <summary>
        /// The flags start hidden. ItemVisible turns true when either section is built,
        /// Item1Visible turns true only for past-due, and Item2Visible turns true for upcoming.
        /// </summary>
        bool _itemVisible = false;
        bool _item1Visible = false;
        bool _item2Visible = false;
        bool _item3Visible = false;
        #endregion

        #region Commands
       
        ICommand _TapOnPastDueCommand;
        ICommand _TapOnUpcomingCommand;
       

        #endregion

        /// <summary>
        /// Keeps both services. Only the alert-navigation one is called anywhere in this class.
        /// </summary>
        public AlertMessageActionSheetViewModel(INavigationService navigationService, IAlertMessageSheetNavigation alertLoanSheetNavigation)
        {
            _navigationService = navigationService;
            _alertLoanSheetNavigation = alertLoanSheetNavigation;
        }

        #region Properties

        public ObservableCollection<SheetListItemObservableModel> SheetItemsAlert { get => _sheetItemsAlert; set => SetProperty(ref _sheetItemsAlert, value); }
        public ObservableCollection<SheetListItemObservableModel> SheetItems { get => _sheetItems; set => SetProperty(ref _sheetItems, value); }
        public bool ItemVisible { set => SetProperty(ref _itemVisible, value); }
        public bool Item1Visible { set => SetProperty(ref _item1Visible, value); }
        public bool Item2Visible { set => SetProperty(ref _item2Visible, value); }
        #endregion

        #region Overrides

        public override sealed void OnInitialize(params object[] args)
        {
            // The first argument is expected to be the collection of loan payment alerts; anything
            // else becomes null here.
            var loanMessages = args?[0] as ObservableCollection<LoanPaymentPending_DueResponse>;
            // This runs on each open. A collection with neither due type leaves both lists, all
            // flags and _items unchanged, so values from an earlier call remain.
            CreateSheetOptions(loanMessages);
        }

        public override sealed void InitializeCommands()
        {
            // Each command's parameter is the LoanPaymentPending_DueResponse of the tapped row.
            // The past-due command goes to OnClickItemPending and the upcoming command goes to
            // OnClickItemUpcoming.
            TapOnPastDueCommand = new AsyncCommand<LoanPaymentPending_DueResponse>(async (arg) => await this.OnItemSelectByPastDue(arg));
            TapOnUpcomingCommand = new AsyncCommand<LoanPaymentPending_DueResponse>(async (arg) => await this.OnItemSelectByDue(arg));
        }


        #endregion

        #region Commands Properties

        public ICommand TapOnPastDueCommand { get => _TapOnPastDueCommand; set => SetProperty(ref _TapOnPastDueCommand, value); }
        public ICommand TapOnUpcomingCommand { get => _TapOnUpcomingCommand; set => SetProperty(ref _TapOnUpcomingCommand, value); }
        #endregion

        #region Private Methods

        /// <summary>
        /// Example: for [pending A, upcoming B, pending C], SheetItemsAlert gets rows for A and C
        /// in that order and SheetItems gets a row for B. _items becomes 2, all three flags become
        /// true, and ReloadLoansListItem is called once.
        /// </summary>
        private void CreateSheetOptions(ObservableCollection<LoanPaymentPending_DueResponse> messages)
        {
            var sheetItemsCountainFirstItem = new ObservableCollection<SheetListItemObservableModel>();
            var sheetItemsAlert = new ObservableCollection<SheetListItemObservableModel>();

            // The past-due section is built only when at least one message has the pending type;
            // the upcoming flag below is checked only inside this branch.
            if (messages.Any(i => i.DueType == Enums.PaymentAlert._PendingType))
            {
                // Item2Visible is reset to false here. It stays false when no upcoming message
                // exists.
                _items = 1;
                this.ItemVisible = true;
                Item1Visible = true;
                Item2Visible = false;
                // The late-fee date shown is seven days before the current local time, formatted
                // like "March 05, 2024" for the device culture.
                DateTime _limitDate = DateTime.Now.AddDays(-7);
                string _localLimitDate = _limitDate.ToString("MMMM dd, yyyy");

                // Both sections visible means two item groups; with only pending messages the
                // second group stays hidden.
                if (messages.Any(i => i.DueType == Enums.PaymentAlert._UpcomingType))
                {
                    _items = 2;
                    this.ItemVisible = true;
                    Item1Visible = true;
                    Item2Visible = true;
                }

                // Only pending messages are added to this list.
                foreach (var item in messages.Where(i => i.DueType == Enums.PaymentAlert._PendingType))
                {
                    // The title is the loan description and the subtitle is the amount between "$"
                    // and ".". An amount of 250 gives "$250.". LoanMessages carries the source
                    // response with the row.
                    var payment = new SheetListItemObservableModel
                    {
                        ItemImage = "dotBlue",
                        Title = $"{item.LoanTypeDescription}",
                        SubTitle = $"${item.DueAmount}.",
                        SubTitleOne = $"$3.50 late fee - {_localLimitDate}",
                        DisplayOption = PickerDisplayOption.Emphasized,
                        ShowHeaderSeparator = false,
                        HasFooterSeperator = true,
                        ShowSubtitleOne = true,
                        ForegroundColor = ColorStyles.ViewNavigationListModulePrimaryTitle,
                        BackgroundColor = "LayoutField",
                        SecondSubTitleForegroundColor = ColorStyles.ViewNavigationListModulePrimaryTitle,
                        LoanMessages = item
                    };
                    sheetItemsCountainFirstItem.Add(payment);
                }
                this.SheetItemsAlert = sheetItemsCountainFirstItem;
                // Runs after SheetItemsAlert is assigned so the reload sees the new list.
                this._alertLoanSheetNavigation.ReloadLoansListItem();
            }

            // Evaluated independently of the pending branch, so a list with only upcoming messages
            // fills just this group and shows the upcoming section.
            if (messages.Any(i => i.DueType == Enums.PaymentAlert._UpcomingType))
            {
                // With upcoming messages only, ItemVisible and Item2Visible turn true, while
                // Item1Visible and _items keep their earlier values.
                this.ItemVisible = true;
                Item2Visible = true;
                // Only upcoming messages are added to this list.
                foreach (var sheet in messages.Where(i => i.DueType == Enums.PaymentAlert._UpcomingType))
                {
                    // This uses the same row styling as the past-due rows, but without a second
                    // subtitle line, because ShowSubtitleOne is false.
                    var payment = new SheetListItemObservableModel
                    {
                        ItemImage = "dotBlue",
                        Title = $"{sheet.LoanTypeDescription}",
                        SubTitle = $"${sheet.DueAmount} - June 12, 2022.",
                        DisplayOption = PickerDisplayOption.Emphasized,
                        ShowHeaderSeparator = false,
                        HasFooterSeperator = true,
                        ShowSubtitleOne = false,
                        ForegroundColor = ColorStyles.ViewNavigationListModulePrimaryTitle,
                        BackgroundColor = "LayoutField",
                        SecondSubTitleForegroundColor = ColorStyles.ViewNavigationListModulePrimaryTitle,
                        LoanMessages = sheet
                    };
                    sheetItemsAlert.Add(payment);
                }
                // No reload is requested after this list, unlike after the past-due list.
                this.SheetItems = sheetItemsAlert;
            }
        }




        #endregion

        #region Events async
        /// <summary>
        /// Tap handlers pass the tapped loan message straight to the sheet navigation callback.
        /// </summary>
        private async Task OnItemSelectByPastDue(LoanPaymentPending_DueResponse arg)
        {
            await this._alertLoanSheetNavigation.OnClickItemPending(arg);
        }

        private async Task OnItemSelectByDue(LoanPaymentPending_DueResponse arg)
        {
            await this._alertLoanSheetNavigation.OnClickItemUpcoming(arg);
        }

        #endregion

    }
}
