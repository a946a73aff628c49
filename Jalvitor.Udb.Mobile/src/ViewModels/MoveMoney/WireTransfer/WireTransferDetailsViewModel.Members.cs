using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    /// <summary>
    /// The wire amount screen's members its class calls and no file held: the reset on appearing
    /// (the accounts loaded again), the continue button's state, the amount's message, the accounts
    /// lists, the from account's choice and the review's start.
    /// </summary>
    public sealed partial class WireTransferDetailsViewModel
    {
        /// <summary>The form starts empty and the accounts load again; the loading shown on appearing ends.</summary>
        private async Task ResetValues()
        {
            try
            {
                ErrorAlertText = ErrorCustomAmountText = SubtotalCustomAmount = null;
                IsCustomAmountExceed = false;
                GetAccounts();
            }
            finally
            {
                await _loadingService.Hide();
            }
        }

        private void ValidateContinueButton() => IsFieldsFilled();

        /// <summary>
        /// The amount's message: the text the key or the caller gives, shown as the alert and as the
        /// amount's error while it is wrong and the limit is enforced; the flag handed back as it came.
        /// </summary>
        private bool ValidationResult(string messageKey = null, bool hasError = false, bool enforceLimit = false,
            bool setAlert = true, bool fetchCustomMsg = true, string customMsg = null)
        {
            var message = customMsg ?? (messageKey == null ? null : _resourceManager.GetStringDictionary(messageKey));
            var shown = hasError && enforceLimit ? message : null;
            if (setAlert)
                ErrorAlertText = shown;
            if (fetchCustomMsg)
                ErrorCustomAmountText = shown;
            return hasError;
        }

        /// <summary>Whether the feature is unavailable now: the app is in its maintenance window.</summary>
        private Task<bool> IsUnavailable(string feature)
            => Task.FromResult(Core.Utilities.Helpers.AppContainer.Instance.Resolve<Core.Interfaces.Helpers.INightlyMaintenanceService>().IsMaintenanceModeEnabled);

        /// <summary>The user's own accounts a wire is sent from, and the linked accounts.</summary>
        private async Task<(List<BankAccount> fromAccounts, List<BankAccount> toAccounts)> ConstructAccountListAsync()
        {
            var accounts = await _udbAccountService.GetBankAccounts(true, CancellationToken.None);
            return ((accounts?.Internal ?? Enumerable.Empty<BankAccount>()).ToList(), (accounts?.External ?? Enumerable.Empty<BankAccount>()).ToList());
        }

        /// <summary>The from account chosen: its name and balance, and the form checked again.</summary>
        private void UpdateTheFrom(BankAccount account)
        {
            if (account == null)
                return;
            SelectedFrom = account;
            SelectFromItemName = account.DisplayName;
            _availableBalance = account.AvailableBalance;
            _wireTransfer ??= new Jalvitor.Udb.Models.Transfers.WireTransfer();
            _wireTransfer.Source = account;
            _wireTransfer.AccountFrom = account.AccountNumber;
            IsFieldsFilled();
        }

        /// <summary>The review's go-ahead: the wire as the form holds it goes on to the review's details.</summary>
        private async void StartTransfer()
        {
            _wireTransfer ??= new Jalvitor.Udb.Models.Transfers.WireTransfer();
            _wireTransfer.AmountDescription = _customAmount?.value;
            _wireTransfer.PurposeOfWireTransfer = _purposeOfWireTransfer?.value;
            _wireTransfer.IsDomestic = _domesticType;
            _wireTransfer.FeeDescription = _fee;
            _wireTransfer.Nickname = _subject;
            if (decimal.TryParse(_customAmount?.value, out var amount))
                _wireTransfer.Amount = amount;
            await _navigationService.GoToAsync(nameof(WireReviewDetailViewModel),
                new Dictionary<string, string> { { "WireTransfer", Newtonsoft.Json.JsonConvert.SerializeObject(_wireTransfer) } });
        }
    }
}
