/*
 * Handles the user's pick of a biller account during e-bill set-up. SelectAccount matches the
 * tapped row's Id to an account in the stored login status and sends it with the set-up's session
 * id. On success it stores the new status, closes the modal and signals IsEbillSetup as true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    /// <summary>
    /// The account step's choice: the biller's account picked is sent with the session; once the
    /// back end has set the e-bills up, the set-up closes and the payee's screen reads its payee
    /// again (IsEbillSetup).
    /// </summary>
    public sealed partial class SetUpEBillAccountSelectorViewModel
    {
        private bool _selecting;

        /// <summary>
        /// A new command is built each time the property is read.
        /// </summary>
        public ICommand ItemSelectedCommand => new AsyncCommand<FullScreenListItem>(SelectAccount);

        private async Task SelectAccount(FullScreenListItem item)
        {
            // Ids are compared as strings; a null item or no match leaves account null, so the tap
            // is ignored.
            var account = _SetUpEBillModel?.EBillLoginStatusResponse?.EBillsAccounts?.FirstOrDefault(a => a.Id.ToString() == item?.Id);
            if (account == null || _selecting) return;
            // Taps arriving while a selection is still awaited are dropped.
            _selecting = true;
            try
            {
                var (response, error) = await ApiHandler.SelectEBillAccountAsync(new SelectEBillAccountRequest { SessionId = _SetUpEBillModel.AcctTran, Account = account });
                // A null response counts as failure; the set-up stays open for another pick.
                if (response == null)
                {
                    await _navigationService.DisplayAlert(TextResources.SetUpEBillCommonHeaderError1, error?.ExceptionMessage, Constant.Ok);
                    return;
                }
                _SetUpEBillModel.EBillLoginStatusResponse = response;
                await _fullScreenModalService.Close();
                await _navigationService.ApplyQueryAttributesAsync(new Dictionary<string, string> { [Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants.IsEbillSetup] = bool.TrueString });
            }
            finally
            {
                // Runs on every exit, including a thrown call, so later taps work again.
                _selecting = false;
            }
        }
    }
}
