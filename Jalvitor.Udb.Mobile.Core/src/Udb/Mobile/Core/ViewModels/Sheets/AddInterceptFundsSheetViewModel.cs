/*
 * Builds an action sheet offering ways to add funds to an account. Initialize reads the funding
 * account code block from local storage, zeroes its FundingAmount, copies its account number and
 * looks up the matching bank account and IxdeZo account by that number. Only when a profile
 * security record is stored does it build three options (a source-based transfer, Remote Deposit
 * and Cancel), publish them through SheetItems and open the sheet. ApplyQueryAttributes can later
 * overwrite AccountNumber from a navigation query, and the cancel handler closes the sheet before
 * navigating back.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Interceptor;
using Jalvitor.Udb.Models.Payees;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Models.Historic;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.RemoteDeposit;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    public sealed partial class AddInterceptFundsSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IRemoteDepositeApiHandler _remoteDepositApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IMoveMoneyHelper _moveMoneyHelper;


        private string _accountNumber;
        private bool _sheetIsOpen;
        /// <summary>
        /// Code block read in Initialize; its AccountNumber is the key for both account lookups.
        /// </summary>
        private AccountsToBeFundedResponse _fundingAccount;
        private StartSessionResponse _startSessionResponse;
        private BankAccount account;
        private IxdeZoAccount ixdeZoAccount;
        private ObservableCollection<ActionSheetItem> _sheetItems;

        public ObservableCollection<ActionSheetItem> SheetItems { get => _sheetItems; set { SetProperty(ref _sheetItems, value); } }

        /// <summary>
        /// Setter-only; CreateSheetOptions sets it true after SheetItems is assigned, and the
        /// cancel handler sets it false.
        /// </summary>
        public bool SheetIsOpen { set { SetProperty(ref _sheetIsOpen, value); } }

        public string AccountNumber { get => _accountNumber; set { SetProperty(ref _accountNumber, value); } }

        public StartSessionResponse StartSessionResponse { get => _startSessionResponse; set { SetProperty(ref _startSessionResponse, value); } }

        public override void Initialize()
        {
            _fundingAccount = LocalStorageManager.GetCodeBlock<AccountsToBeFundedResponse>(LocalStorageKey.InterceptorCodeBlock);
            // Each Initialize starts the amount at zero on the object returned from storage.
            _fundingAccount.FundingAmount = 0;
            // Assigning the backing field skips the change notification that the AccountNumber
            // setter would raise.
            _accountNumber = _fundingAccount.AccountNumber;
            account = LocalStorageManager.GetAccount(_fundingAccount.AccountNumber);
            ixdeZoAccount = LocalStorageManager.GetIxdeZoAccount(_fundingAccount.AccountNumber);

            var profileSecurity = LocalStorageManager.GetProfileSecurity();

            // Without a profile security record the method returns before CreateSheetOptions, so
            // no items are built and the sheet is not opened.
            if (profileSecurity == null)
            {
                return;
            }

            CreateSheetOptions(account.BankingAccountType);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // If the query has no AccountNumber key, the IDictionary indexer throws
            // KeyNotFoundException.
            AccountNumber = query[nameof(AccountNumber)];
        }

        async void ButtonClick_Cancel(int itemId)
        {
            // The sheet is marked closed first; because the method is async void, any exception
            // from GoBack is not returned to a caller.
            SheetIsOpen = false;
            await _navigationService.GoBack();
        }

        private void CreateSheetOptions(string accountType)
        {
            var list = new List<ActionSheetItem>();

            // Only the first option's label depends on the bank account type.
            var fromAccessText = GetLabelTextForFromSource(accountType);

            // ItemId 1, 2 and 3 tell the three options apart, and each option has its own
            // AutomationID.
            list.Add(new ActionSheetItem()
            {
                IsVisible = true,
                LabelText = fromAccessText,
                ItemId = 1,
                AutomationID = "ADD_FUNDS_FROM_BUTTON",
                ImageSource = ResourceConstants.Icon_Transactions,
            });

            list.Add(new ActionSheetItem()
            {
                IsVisible = true,
                LabelText = $"Remote Deposit",
                ItemId = 2,
                AutomationID = "ADD_FUNDS_RD_BUTTON",
                ImageSource = ResourceConstants.Icon_RemoteDeposit,

            });

            list.Add(new ActionSheetItem()
            {
                IsVisible = true,
                LabelText = $"Cancel",
                ItemId = 3,
                AutomationID = "ADD_FUNDS_CANCEL_BUTTON",
                ImageSource = ResourceConstants.Icon_Cancel,
            });

            // The finished list is wrapped in a new collection and assigned in one step, so bound
            // views get the full set before SheetIsOpen opens the sheet.
            SheetItems = new ObservableCollection<ActionSheetItem>(list);
            SheetIsOpen = true;
        }
    }
}
