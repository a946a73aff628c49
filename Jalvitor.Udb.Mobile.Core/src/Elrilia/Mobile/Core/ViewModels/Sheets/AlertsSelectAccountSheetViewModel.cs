/*
 * Shows the user's accounts as a pickable list, leaving out the one already selected, and reports
 * the pick through the parameter object it was opened with. OnNavigating receives a dictionary
 * holding a SelectAccountSheetParams and an optional close command. It stores both, copies the
 * title and footer flag, and passes the account list to OnInitialize, which builds one row per
 * account. Tapping a row writes that row's account into the stored parameters and closes the
 * sheet, so OnNavigating must have run before any tap.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Enums;
using Jalvitor.Elrilia.Mobile.Core.Extensions;
using Jalvitor.Elrilia.Mobile.Core.Resx;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Elrilia.Login.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Models;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Models;


namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed class AlertsSelectAccountSheetViewModel : BaseSheetViewModel
    {
        #region Instance Variables
        readonly INavigationService _navigationService;
        readonly IResourceManager _resourceManager;
        string _title;
        bool _hasFooterSeperator;
        int _listClickCounter;
        SelectAccountSheetParams _sheetParams;
        #endregion

        #region Commands 
        ObservableRangeCollection<SheetListItemObservableModel> _accounts;
        ICommand _accountSelectedCommand;
        #endregion

        #region Properties

        public ObservableRangeCollection<SheetListItemObservableModel> Accounts { get => _accounts; set => SetProperty(ref _accounts, value); }
        public string Title { get => _title; set => SetProperty(ref _title, value); }
        /// <summary>
        /// Set-only, like ListClickCounter below: the value goes to the backing field and a change
        /// notification, and nothing in this class reads it back.
        /// </summary>
        public bool HasFooterSeperator { set => SetProperty(ref _hasFooterSeperator, value); }
        public int ListClickCounter { set => SetProperty(ref _listClickCounter, value); }
        public ICommand AccountSelectedCommand { get => _accountSelectedCommand; set => SetProperty(ref _accountSelectedCommand, value); }
        #endregion

        public AlertsSelectAccountSheetViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        #region Overrides

        /// <summary>
        /// A row's tap: its account becomes the sheet's account, and the sheet closes, handing it to
        /// the screen that opened it (its OnSheetClosedCommand).
        /// </summary>
        public override void InitializeCommands()
        {
            base.InitializeCommands();
            AccountSelectedCommand = new Command<SheetListItemObservableModel>(row =>
            {
                // The cast holds because every row built in InitalizeAccountSheet carries its
                // BankAccount as ObjectReference; _sheetParams is null unless OnNavigating found
                // parameters.
                _sheetParams.Account = (BankAccount)row.ObjectReference;
                CloseSheet();
            });
        }

        public override sealed void OnInitialize(params object[] args)
        {
            // A null args gives null here, a non-list first argument also gives null through the
            // as cast, and an empty array throws before the cast.
            var accounts = args?[0] as List<BankAccount>;

            InitalizeAccountSheet(accounts);
        }

        /// <summary>
        /// The manage-alert screens open the sheet with their accounts under the name of the
        /// sheet's parameters; the sheet lists them as OnInitialize does.
        /// </summary>
        public override void OnNavigating<TParam>(TParam parameter)
        {
            if (parameter is IDictionary<string, object> parameters
                && parameters.TryGetValue(nameof(SelectAccountSheetParams), out var value)
                && value is SelectAccountSheetParams sheetParams)
            {
                _sheetParams = sheetParams;
                // The close command is optional: a missing key or a value that is not an ICommand
                // leaves it null.
                OnSheetClosedCommand = parameters.TryGetValue(nameof(OnSheetClosedCommand), out var closed) ? closed as ICommand : null;
                Title = sheetParams.Title;
                HasFooterSeperator = sheetParams.HasFooterSeperator;
                // The whole Accounts value becomes args[0], which is where OnInitialize looks for
                // the list.
                OnInitialize(sheetParams.Accounts);
            }
        }
        #endregion

        #region Commands

        #endregion

        #region Private Methods

        private void InitalizeAccountSheet(List<BankAccount> accounts)
        {
            // Only an explicit true counts as selected, and only the first such account is taken
            // out.
            var selected = accounts?.FirstOrDefault(a => a.IsSelected == true);
            // Remove mutates the list it was given, which is the same list object the opener put
            // in the parameters. The accounts argument must be non-null, because this call has no
            // null guard. With accounts A (selected), B and C, the sheet lists B and C, and the
            // caller's list also loses A. If none is selected, Remove(null) finds nothing to
            // remove, assuming the list holds no null entries.
            accounts.Remove(selected);
            // Each row shows the nickname, "... " followed by the Last(4) of the account number,
            // and the available balance through ToCurrency. Every row gets the same emphasized
            // colors and has no separators.
            Accounts = new ObservableRangeCollection<SheetListItemObservableModel>(
                accounts.Select(
                    a => new SheetListItemObservableModel
                    {
                        Title = a.Nickname,
                        SubTitle = $"... {a.AccountNumber.Last(4)}",
                        SubTitleOne = a.AvailableBalance.ToCurrency(),
                        BackgroundColor = ColorStyles.ViewExpandingNavigationSelectedOptionBackground,
                        ForegroundColor = ColorStyles.ViewNavigationListModulePrimaryTitle,
                        SecondSubTitleForegroundColor = ColorStyles.ViewExpandingNavigationSecondarySelectedText,
                        ShowHeaderSeparator = false,
                        HasFooterSeperator = false,
                        ShowSubtitleOne = true,
                        DisplayOption = PickerDisplayOption.Emphasized,
                        ObjectReference = a
                        
                    }));

        }

        #endregion

    }
}
