using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Pages.Accounts;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels.Accounts
{
    /// <summary>
    /// The account settings' members that the first commit calls and does not hold: where it announces
    /// its labels and rows, the deep links' state, the rewards rows' data, the beneficiaries it lists,
    /// the rename screen its nickname button opens and the card screen of its card button.
    /// </summary>
    public sealed partial class AccountSettingsViewModel
    {
        private readonly IBroadcastService _eventAggregator = AppContainer.Instance.Resolve<IBroadcastService>();
        private readonly IJalvitorDeepLinkerHelper _deeplinkHelper = AppContainer.Instance.Resolve<IJalvitorDeepLinkerHelper>();

        private Jalvitor.Udb.Mobile.Utilities.Commands.IRouter _router => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Utilities.Commands.IRouter>();

        private Tempdata GetTemDataReference() => new Tempdata();

        /// <summary>
        /// The query the settings were loaded from; the restore connection button loads them again from
        /// it when the device is connected, else tells that the service is not available.
        /// </summary>
        private IDictionary<string, string> _queryAttribute;

        private async Task RestoreConnectionAsync()
        {
            if (Jalvitor.Udb.Mobile.Core.PingService.IsConnected())
                ApplyQueryAttributes(_queryAttribute);
            else
                await _dialogService.OpenLocationServiceNotAvailable();
        }

        /// <summary>
        /// The account's beneficiaries as its details hold them (a list of its own: the details' list is
        /// filled again from it).
        /// </summary>
        private Task<List<Beneficiary>> UpdateBeneficiariesList() => Task.FromResult(new List<Beneficiary>(_accountDetails.Beneficiaries ?? new List<Beneficiary>()));

        /// <summary>
        /// The add-beneficiary button opens the beneficiaries screen for this account, to add them, or
        /// to change those on file when the section shows them (Edit).
        /// </summary>
        private Task OpenAddBeneficiariesAsync()
            => _navigationService.NavigateToAsync(nameof(Pages.Beneficiaries.BeneficiariesPage), new Dictionary<string, string> { { "IsAddBeneficiaryAccount", (BeneficiariesType != AddEditListType.Edit).ToString() }, { "BankAccountId", _bankAccount.Id.ToString() } });

        /// <summary>
        /// The rename screen reads the account it renames from the device's store, under the name now on
        /// file (the one the settings show, read again after a rename).
        /// </summary>
        private async Task OpenUpdateAccountNicknameAsync()
        {
            _bankAccount.AccountNickName = AccountNickname ?? _bankAccount.AccountNickName;
            _localStorageManager.SetValue(_localStorageKeyHandler.BankAccount, _bankAccount);
            await _navigationService.NavigateTo(nameof(UpdateAccountNicknamePage));
        }

        /// <summary>
        /// The order checks button opens, in the browser, the check-ordering page at the address the order
        /// checks service gives for the account.
        /// </summary>
        private async Task OpenOrderChecksAsync()
        {
            _udbOrderChecksService.IsOrderChecksFlow = true;
            await _browserURLHelper.OpenURL(await _udbOrderChecksService.GetHarlandClarkeUrl(_bankAccount.Id, default));
        }

        /// <summary>
        /// The card screen, with the account's cards as it reads them (DebitCardItems).
        /// </summary>
        private async Task OpenManageDebitCardAsync()
        {
            var cards = await _debitCardManagementHelper.LoadAccountDebitCardsAsync(_bankAccount.Id);
            await _navigationService.NavigateToAsync(nameof(Pages.DebitCards.ManageDebitCardPage), new Dictionary<string, object> { ["DebitCardItems"] = cards });
        }
    }
}
