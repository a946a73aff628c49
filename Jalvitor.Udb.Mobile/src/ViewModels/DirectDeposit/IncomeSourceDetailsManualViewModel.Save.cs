using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit.Enum;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class IncomeSourceDetailsManualViewModel
    {
        /// <summary>A picker's entries: each text is its id and its name.</summary>
        private static ObservableCollection<ItemPicker<object>> LoadLists(IEnumerable<string> items) =>
            new ObservableCollection<ItemPicker<object>>(items.Select(item => new ItemPicker<object>(item, item, item, item) { ItemString = item }));

        /// <summary>
        /// Save is offered once the income source's name, street, city, state and SSN are valid.
        /// </summary>
        private void SetNextButtonState() =>
            IsNextButtonEnabled = _incomeSourceNameIsValid && _streetAddressIsValid && _cityIsValid && _stateIsValid && _ssnIsValid;

        /// <summary>
        /// Checks the fields as they stand, then creates the switch of the income source added by
        /// hand and hands it on to the account selection; a refused switch is told in an alert.
        /// </summary>
        private async Task SaveIncomeSource()
        {
            IncomeSourceNameTextAction(_incomeSourceName);
            StreetAddressTextAction(_streetAddress);
            CityTextAction(_city);
            SSNTextAction(_ssn);
            StateIsValid = _stateSelected != null;
            ZipCodeIsValid = _regexValidationHelper.ZipCodeIsValid(_zipCode);
            SetNextButtonState();
            if (!_isNextButtonEnabled || !_zipCodeIsValid)
            {
                ButtonsDisabled = false;
                return;
            }
            var targetSwitch = new CreateTargetSwitch
            {
                TargetName = _incomeSourceName,
                IncomeType = _incomeTypeSelected?.Name,
                Street = _streetAddress,
                Street2 = _aptSuite,
                City = _city,
                State = _stateSelected.Name,
                Zipcode = _zipCode,
                SsnLast4Digits = _ssn.Length >= 4 ? _ssn.Substring(_ssn.Length - 4) : _ssn,
                SwitchType = DirectDepositSwitchType.UnknowTarget
            };
            _ = _loadingService.StartLoading();
            try
            {
                _switchDetails = await _directDepositApiHandler.CreateTargetSwitchAsync(targetSwitch);
                if (_switchDetails == null)
                    await _dialogService.AlertAsync(_resourceManager[Sources.DOWN_FOR_REPAIRS]);
                else
                {
                    // The split goes to the switch just created, and to the user's accounts, kept
                    // as on the known path.
                    targetSwitch.Id = _switchDetails.Index.ToString();
                    BankAccountSavedList = await _recipientsApiHandler.GetUserAccountsAsync();
                    IncomeSourceDetailsKnownPathViewModel.KeepDepositAccounts(_localStorageKeyHandler, BankAccountSavedList);
                    await _navigationService.NavigateTo(IncomeSourceDetailsKnownPathViewModel.AccountSelectionRoute, new Dictionary<string, object>
                    {
                        { nameof(CreateTargetSwitch), JsonConvert.SerializeObject(targetSwitch) },
                        { "From", _entryPoint }
                    });
                }
            }
            catch (Exception e)
            {
                _errorService.TrackError(e, false, e.Message);
            }
            finally
            {
                _loadingService.CloseLoading();
                ButtonsDisabled = false;
            }
        }
    }
}
