using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class IncomeSourceDetailsKnownPathViewModel
    {
        /// <summary>The account selection screen the switch goes on to.</summary>
        public const string AccountSelectionRoute = "DirectDepositAccountSelectionPage";

        /// <summary>
        /// The accounts the deposit may go to, kept as the account selection reads them (its shares
        /// are percentages, the first account's the whole deposit until it is split): the known
        /// path's and the income source added by hand.
        /// </summary>
        internal static void KeepDepositAccounts(ILocalStorageKeyHandler localStorageKeyHandler, List<DepositAccount> accounts)
        {
            localStorageKeyHandler.TypeSelected = nameof(DepositTypeEnums.Percentage);
            localStorageKeyHandler.DirectDepositList = JsonConvert.SerializeObject((accounts ?? new List<DepositAccount>()).Select((account, index) => new
            {
                Account = new AccountChoice { AccountId = account.Id.ToString(), AccountName = account.Name, AccountNumber = account.AccountNumber },
                Value = index == 0 ? "100" : "0"
            }));
        }

        /// <summary>
        /// Next, as the screen stands: the SSN asked for (the switch names no bank) is checked
        /// first, and the address when one is needed; then the switch, with the income type and
        /// address typed, goes on to the account selection, with the user's accounts.
        /// </summary>
        private async Task DoNextGivenCircumstitiontAsync()
        {
            if (!_ssnIsValid)
                SSNTextAction(SSN);
            if (!_ssnIsValid || (_isAddressNeeded && !(_streetAddressIsValid && _zipCodeIsValid && _cityIsValid && _stateIsValid)))
                return;
            var targetSwitch = new CreateTargetSwitch
            {
                Id = _switchDetails?.Index.ToString(),
                TargetName = _switchDetails?.Name,
                IncomeType = IncomeTypeSelected?.ItemString,
                Street = StreetAddress,
                Street2 = AptSuite,
                City = City,
                State = _stateSelected?.ItemString,
                Zipcode = ZipCode,
                SsnLast4Digits = SSN?.Replace("-", "") is string ssn && ssn.Length >= 4 ? ssn.Substring(ssn.Length - 4) : null
            };
            try
            {
                KeepDepositAccounts(_localStorageKeyHandler, AccountList);
                await _navigationService.NavigateTo(AccountSelectionRoute, new Dictionary<string, object>
                {
                    { nameof(CreateTargetSwitch), JsonConvert.SerializeObject(targetSwitch) },
                    { "From", _entryPoint }
                });
            }
            catch (Exception e)
            {
                _errorService.TrackError(e, false, e.Message);
            }
        }
    }
}
