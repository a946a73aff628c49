using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    /// <summary>
    /// The review's two actions: leave it (back to the form), or send the transfer and show its
    /// confirmation, which closes back to where the transfer started.
    /// </summary>
    public sealed partial class TransferDetailsViewModel
    {
        private async void Cancel() => await _navigationService.NavigateBack();

        /// <summary>
        /// Sends the transfer on its day (a later day schedules it, repeated at the form's frequency); a refused one stays on the
        /// review (the transfer handler records the failure).
        /// </summary>
        private async void Submit()
        {
            var transfer = TransferObj;
            if (transfer?.TransferFrom?.bankAccount == null || transfer.TransferTo?.bankAccount == null)
                return;
            var request = new TransferRequestBank
            {
                AccountFrom = transfer.TransferFrom.bankAccount,
                AccountTo = transfer.TransferTo.bankAccount,
                Amount = transfer.AmountToPay,
                ProcessingDate = transfer.ScheduledDate,
                TransferFrequency = (Udb.Models.Enums.TransferFrequency)System.Enum.Parse(typeof(Udb.Models.Enums.TransferFrequency), transfer.Frequency.ToString()),
                NumberOfTransfers = transfer.NumOfTrans ?? 1,
                LastTransferDate = transfer.SelectedStopDate
            };
            var response = await _loadingService.LoadingAsyncTask(_transferApiHandler.MakeTransferToBeneficiaryAsync(request));
            if (string.IsNullOrEmpty(response?.ConfirmationNumber))
                return;
            transfer.ConfirmationNumber = response.ConfirmationNumber;
            var items = Newtonsoft.Json.JsonConvert.SerializeObject(new System.Collections.Generic.Dictionary<string, string>
            {
                [nameof(Parameters.Key.TransferFrom)] = TransferFrom,
                [nameof(Parameters.Key.TransferTo)] = TransferTo,
                [nameof(Parameters.Key.Amount)] = Amount,
                [nameof(Parameters.Key.FrequencyType)] = Frequency
            });
            // The Shell hands a page it pushes an empty query; the confirmation reads its query once,
            // so its view model is bound once the page is shown.
            var page = _navigationService.ResolvePage<ConfirmationTransViewModel>();
            var confirmation = (ConfirmationTransViewModel)page.BindingContext;
            page.BindingContext = null;
            await _navigationService.PushAsync(page);
            confirmation.OnNavigating(transfer);
            confirmation.ApplyQueryAttributes(new System.Collections.Generic.Dictionary<string, string>
            {
                [nameof(Parameters.Key.TRANSFER_DETAIL_ITEMS)] = Encrypter.Encrypt(items),
                [nameof(Parameters.Key.CONFIRMATION_NO)] = response.ConfirmationNumber
            });
            page.BindingContext = confirmation;
        }
    }
}
