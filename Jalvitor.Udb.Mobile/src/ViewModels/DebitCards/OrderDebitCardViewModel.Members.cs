using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// The order screen's loads and commands: the UDB user with the customer's address read from
    /// the server and kept; the address option chosen (the one on file first, else the other);
    /// the submit orders the card for the account (to the address on file or not) and opens the
    /// confirmation, a refused order shows the order alert.
    /// </summary>
    public sealed partial class OrderDebitCardViewModel
    {
        public override void InitializeCommands()
        {
            IsAddressOnfileSelected = true;
            SelectOptionCommand = new Command(() =>
            {
                IsAddressOnfileSelected = !_isAddressOnfileSelected;
                IsOtherOptionSelected = !_isAddressOnfileSelected;
            });
            SubmitCommand = new Command(async () => await SubmitAsync());
        }

        private async Task SubmitAsync()
        {
            await _loadingService.ShowLoader();
            bool ordered;
            try
            {
                ordered = await _debitCardsApiHandler.OrderDebitCard(_accountId, _isAddressOnfileSelected);
            }
            catch (Exception)
            {
                ordered = false;
            }
            await _loadingService.CloseLoader();
            if (ordered)
                await _navigationService.NavigateToAsync<OrderDebitCardConfirmationViewModel>(new Dictionary<string, object> { { nameof(OrderDebitCardConfirmationViewModel.IsAddressOnFile), _isAddressOnfileSelected } });
            else
                await _alertService.DisplayAlert(_resourceManager.GetValueByKey(_alertTitleKey), _resourceManager.GetValueByKey(_alertMsgKey), _resourceManager.GetValueByKey(_alertOkKey));
        }

        /// <summary>Reads the signed-in UDB user and the customer's primary address, and keeps them.</summary>
        private async Task GetUDBFromServer()
        {
            var user = await _personalInfoApiHandler.GetDefaultUDBUser();
            var address = (await _personalInfoApiHandler.GetCustomerDetails(CancellationToken.None))?.PrimaryAddress?.Address;
            await _cacheService.SetAsync(nameof(UDBResponseDataModel), new UDBResponseDataModel
            {
                UDBUserList = { new UDBUserModel { UDBUserId = user.UDBUserId, CurrentAddress = address == null ? null : new UDBUserAddress { Street1 = address.StreetAddress1 ?? address.Street, CityStateZip = $"{address.City}, {address.StateCode ?? address.State} {address.PostalCode}" } } }
            });
        }
    }
}
