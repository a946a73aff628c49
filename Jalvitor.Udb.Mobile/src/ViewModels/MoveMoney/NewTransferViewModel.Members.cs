using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Transfers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    /// <summary>
    /// The new-transfer screen's commands and the loads its first half starts: the accounts of the
    /// from and to sheets, the invest accounts, the contribution years, the form's dates.
    /// </summary>
    public sealed partial class NewTransferViewModel
    {
        /// <summary>The place in the from and to lists of the accounts the screen opens with.</summary>
        public int? PreSelectedIndexFrom { get; set; }

        public int? PreSelectedIndexTo { get; set; }

        private string _startAccountNumber;

        private string _toAccountNumber;

        /// <summary>
        /// Opened from an account's page: the transfer starts from that account; from a brokerage
        /// account's page, it goes to that account.
        /// </summary>
        public override void OnNavigating<TParam>(TParam parameter)
        {
            if (parameter is BankAccount account)
                _startAccountNumber = account.AccountNumber;
            else if (parameter is SelfDirectedTradingAccount tradingAccount)
                _toAccountNumber = tradingAccount.AccountNumber;
        }

        /// <summary>
        /// The place in the to list of the account the transfer goes to, once the list's first row is dropped.
        /// </summary>
        private void SelectToAccount()
        {
            var to = AccountTolistSheet.FindIndex(a => a.bankAccount != null && a.bankAccount.AccountNumber == _toAccountNumber);
            if (to > 0)
            {
                PreSelectedIndexTo = to - 1;
                SelectToItemName = AccountTolistSheet[to].bankAccount.AccountName;
            }
        }

        public override void InitializeCommands()
        {
            ClosePageCommand = new Command(async () => await navigationService.NavigateBack());
            OpenFromSheet = new Command(async () => await OpenAccountSheetAsync(AccountlistSheet, true));
            OpenToSheet = new Command(async () => await OpenAccountSheetAsync(AccountTolistSheet?.Where(a => a.bankAccount?.AccountNumber != SelectedFrom?.bankAccount?.AccountNumber).ToList(), false));
            EditFrequencyCommand = new Command(async () => await OpenFrequencySheetAsync());
            // The form's learn more link: the transfer FAQ.
            GoToAboutCommand = new Command(async () => await navigationService.NavigateToAsync<AboutTransferingViewModel>());
            DateChangedCommand = new Command<DateChangedEventArgs>(DateCommandAction);
            GoToTransferCommand = new Command(async () => await GoToTransferAsync());
            SelectIraDisclosureCommand = new Command(OnSelectIraDisclosure);
            SelectedFederalTaxesCommand = new Command(OnSelectFederalTaxes);
            SelectedStateTaxesCommand = new Command(OnSelectStateTaxes);
            FederalAmountTextCommand = new Command<string>(OnFederalAmountText);
            StateAmountTextCommand = new Command<string>(OnStateAmountText);
            SelectWithdrawalDisclosureCommand = new Command(OnSelectWithdrawalDisclosure);
        }

        /// <summary>
        /// The user's own accounts in both sheets (after the sheet's first row, which the load drops
        /// once every account is in), the bank's holidays and the form's dates: a one-time transfer
        /// today, up to a year ahead.
        /// </summary>
        private async Task LoadDataAsync()
        {
            AccountlistSheet.Add(new BankAccountExtended());
            AccountTolistSheet.Add(new BankAccountExtended());
            var accounts = await accountApiHandler.GetBankAccountsAsync(CancellationToken.None, null);
            foreach (var account in accounts?.Internal ?? Enumerable.Empty<BankAccount>())
            {
                AccountlistSheet.Add(OwnAccount(account));
                AccountTolistSheet.Add(OwnAccount(account));
            }
            // The place of the start account once the sheet's first row is dropped.
            var start = AccountlistSheet.FindIndex(a => a.bankAccount != null && a.bankAccount.AccountNumber == _startAccountNumber);
            if (start > 0)
            {
                PreSelectedIndexFrom = start - 1;
                SelectFromItemName = AccountlistSheet[start].bankAccount.AccountName;
            }

            HolidaysCutoff = await transferApiHandler.GetHolidayDates();
            Time.HolidayDates = HolidaysCutoff?.Dates ?? Enumerable.Empty<DateTime>();

            MinDate = DateTime.Today;
            MaxDate = DateTime.Today.AddYears(1);
            if (_dateTransfer == null)
                DateTransfer = DateTime.Today;
        }

        private static List<BankAccountExtended> OwnAccounts(BankAccountsResponse response)
            => (response?.BankAccounts ?? Enumerable.Empty<BankAccount>()).Select(OwnAccount).ToList();

        private static BankAccountExtended OwnAccount(BankAccount account) => new BankAccountExtended(account)
        {
            accountType = TransferAccountType.Bank,
            isOnusAccount = true,
            isClosed = account.ClosingDate != null,
            isBalanceActive = account.AvailableBalance > 0,
            AccountRoot = account.AccountNumber,
            CurrentBalance = account.AvailableBalance.ToString(CultureInfo.CurrentCulture)
        };

        /// <summary>
        /// The managed portfolios and self-directed trading accounts, which join the from sheet
        /// beside the bank account of their root.
        /// </summary>
        private async Task LoadInvestData()
        {
            var invest = await InvestAccountsAsync();
            _MPAccountList = invest?.ManagedPortfolioAccounts?.ToList() ?? new List<ManagedPortfolioAccount>();
            _SDTAccountList = invest?.TradingAccounts?.ToList() ?? new List<SelfDirectedTradingAccount>();
        }

        private async Task LoadIxdezoAccount()
        {
            var invest = await InvestAccountsAsync();
            _ixdezoAccounts = invest?.IxdezoAccounts?.ToList() ?? new List<Udb.Models.IXDEZO.Account>();
        }

        /// <summary>The user's invest accounts, as the brokerage service gives them.</summary>
        private Task<InvestAccountResponse> InvestAccountsAsync()
            => ViewModelLocator.Resolve<Core.Interfaces.Helpers.Api.IOrbisServiceApiHandler>().GetInvestmentAccountsAsync();

        private async Task LoadContributionYears()
            => ContributionYears = (await transferApiHandler.GetAvailableYearlyContributions())?.ToList() ?? new List<ContributionYear>();

        /// <summary>
        /// The user's basic information (the age the contribution limits depend on), once kept.
        /// </summary>
        private Task<PersonBasicInformation> GetPersonalInformation()
            => _personalBasicInfoData != null ? Task.FromResult(_personalBasicInfoData) : throw new NotSupportedException("No service gives the user's basic information to the transfer screens.");

        /// <summary>
        /// Fills the form with the scheduled transfer being edited.
        /// </summary>
        private Task AddEditTransferTemplate(ScheduledTransferModel transfer)
        {
            SelectedFrom = AccountlistSheet?.FirstOrDefault(a => a.bankAccount?.AccountNumber == transfer?.TransferFrom?.bankAccount?.AccountNumber);
            SelectedTo = AccountTolistSheet?.FirstOrDefault(a => a.bankAccount?.AccountNumber == transfer?.TransferTo?.bankAccount?.AccountNumber);
            SelectFromItemName = SelectedFrom?.bankAccount.AccountName;
            SelectToItemName = SelectedTo?.bankAccount.AccountName;
            IsValidFromList = SelectedFrom != null;
            IsValidToList = SelectedTo != null;
            if (transfer != null)
            {
                Amount = transfer.AmountToPay.ToString(CultureInfo.CurrentCulture);
                DateTransfer = transfer.ScheduledDate;
                FrequencySelected = Enum.GetName(typeof(TransferFrequencyType), transfer.Frequency).ToLower();
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The account sheet: the list's accounts by name; the chosen one becomes the from (or to)
        /// account, and a from account picks the first own account it can send to.
        /// </summary>
        private async Task OpenAccountSheetAsync(List<BankAccountExtended> accounts, bool isFrom)
        {
            if (accounts == null || !accounts.Any())
                return;
            var names = accounts.Select(a => a.bankAccount?.AccountName ?? a.description).ToArray();
            var choice = await ViewModelLocator.Resolve<IAlertService>().DisplayActionSheet(isFrom ? TextResources.TransferFromText : TextResources.TransferToText, Utilities.Constants.Constant.Cancel, null, names);
            var chosen = accounts.FirstOrDefault(a => (a.bankAccount?.AccountName ?? a.description) == choice);
            if (chosen == null)
                return;
            AmountErrorMessage = string.Empty;
            if (isFrom)
            {
                SelectedFrom = chosen;
                SelectFromItemName = choice;
                IsValidFromList = true;
                if (SelectedTo == null || SelectedTo.bankAccount?.AccountNumber == chosen.bankAccount?.AccountNumber)
                    SetTransferToValues();
            }
            else
            {
                SelectedTo = chosen;
                SelectToItemName = choice;
                IsValidToList = true;
            }
            HelpTextInOutbound();
        }

        /// <summary>
        /// The frequency sheet: one time, or a repeat the transfer's schedule takes.
        /// </summary>
        private async Task OpenFrequencySheetAsync()
        {
            if (!IsEnabledFrequency)
                return;
            var names = Enum.GetNames(typeof(TransferFrequencyType)).Select(n => n.ToLower()).ToArray();
            var choice = await ViewModelLocator.Resolve<IAlertService>().DisplayActionSheet(TextResources.TransferFrequencyText, Utilities.Constants.Constant.Cancel, null, names);
            if (names.Contains(choice))
                FrequencySelected = choice;
        }

        /// <summary>
        /// The transfer goes to its review once both accounts are chosen and the amount is a
        /// positive number the from account's balance covers; otherwise the amount's message shows.
        /// </summary>
        private async Task GoToTransferAsync()
        {
            if (SelectedFrom == null || SelectedTo == null)
                return;
            var isValidAmount = decimal.TryParse(Amount, NumberStyles.Currency, CultureInfo.CurrentCulture, out var amount) && amount > 0;
            if (!isValidAmount || (!SelectedFrom.isExternalAccount && amount > SelectedFrom.bankAccount.AvailableBalance))
            {
                IsAmountValid = false;
                AmountErrorMessage = AppResources.ScheduledTransferAmount;
                return;
            }
            IsAmountValid = true;
            AmountErrorMessage = string.Empty;
            var frequency = Enum.GetValues(typeof(TransferFrequencyType)).Cast<TransferFrequencyType>()
                .FirstOrDefault(f => string.Equals(f.ToString(), FrequencySelected, StringComparison.OrdinalIgnoreCase));
            TransferObj = new ScheduledTransferModel
            {
                TransferFrom = SelectedFrom,
                TransferTo = SelectedTo,
                AmountToPay = amount,
                Frequency = frequency,
                ScheduledDate = DateTransfer ?? DateTime.Today,
                // A repeating transfer runs until the last day the form offers.
                SelectedStopDate = frequency == TransferFrequencyType.OneTime ? null : MaxDate,
                IsContributionTransfer = IsContributionTransfer,
                ContributionYearSelected = ContributionYearSelected,
                TransferFromNickName = SelectFromItemName,
                TransferToNickName = SelectToItemName
            };
            await navigationService.NavigateToAsync<TransferDetailsViewModel>(TransferObj);
        }
    }
}
