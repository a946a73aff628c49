using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ScheduledTransfersDetailsViewModel
    {
        /// <summary>The query keys the scheduled transfers list opens a transfer with: its id, its account and whether it is sent once.</summary>
        public const string TransferIdKey = "ScheduledTransferId", BankAccountIdKey = "BankAccountId", OnceKey = "Once";

        /// <summary>Raised while the details load (Initialize), cleared once they have.</summary>
        public bool Loading { get => IsLoading; set => IsLoading = value; }

        /// <summary>
        /// The transfer the list's row opened: its details are read for the account (a one-time transfer by its id, a series
        /// by the transfer) and shown, and the transfer is kept for the manage button (cancel it, change its frequency).
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            bool once = query.TryGetValue(OnceKey, out var onceValue) && bool.Parse(onceValue);
            var transfer = new ScheduledTransfer { Id = long.Parse(query[TransferIdKey]), From = new BankAccount { Id = int.Parse(query[BankAccountIdKey]) } };
            transfer.TransactionID = once ? transfer.ID : null;
            _ = LoadDetailsAsync(transfer, query[BankAccountIdKey]);
        }

        async Task LoadDetailsAsync(ScheduledTransfer transfer, string accountId)
        {
            try
            {
                string entityIdString = _preferencesService.Get(_localStorageKeyHandler.GetLoginEntityId(), null);
                _scheduledTransfer = await _transferApiHandler.GetScheduledTransferDetailsAsync(entityIdString, new ScheduledDetailsRequest { ScheduledTransfer = transfer, Type = transfer.TransactionID == null ? Constants.SCHEDULED : Constants.ALL, TransactionID = transfer.TransactionID, BankAccountId = transfer.From.ID, PayeeID = transfer.PayeeID });
                ScheduledTransferDetails details = _scheduledTransfer.scheduledTransferDetails.First();
                _bankAccount = await GetTransferAccounts(accountId);
                LoadTransaction(details);
                transfer.From = _bankAccount ?? transfer.From;
                transfer.TransferFrequency = details.Frequency.ToString();
                transfer.BillPayFrequencyEnum = transfer.TransactionID == null ? BillPayFrequencyEnum.Recurring : BillPayFrequencyEnum.Once;
                transfer.TransferStatus = details.Status;
                transfer.NextTransferOn = details.NextTransferDate;
                _transactionLocal = transfer;
                ManageButtonVisible = true;
                Loading = false;
            }
            catch (Exception caught)
            {
                Loading = false;
                _errorService.TrackError(caught);
                await _alertService.ShowAlertAsync(caught.Message);
            }
        }

        /// <summary>The app's resources the rows are coloured with.</summary>
        static class Helpers
        {
            public static T GetApplicationResource<T>(string key)
                => Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value) && value is T resource ? resource : default;
        }
    }

    /// <summary>How the details' values are written: a day, a masked number, a frequency's or delivery's name.</summary>
    public static class ValueOperationHelpers
    {
        public static string GetDateString(DateTime date) => date.ToString("MM/dd/yyyy");

        /// <summary>A transfer funded from several accounts names no one account it comes from.</summary>
        public static bool IsMultipleAccount(ScheduledTransferDetails details) => details.From == null;

        public static string MaskValue(string value) => string.IsNullOrEmpty(value) || value.Length <= 4 ? value : "****" + value.Substring(value.Length - 4);

        /// <summary>A code's words ("EVERY_TWO_WEEKS": "Every two weeks").</summary>
        public static string GetFormattedRecurrenceFrequency(string frequency) => Words(frequency);
        public static string GetPaymentDeliveryTypeName(string type) => Words(type);

        static string Words(string code) => string.IsNullOrEmpty(code) ? code : char.ToUpperInvariant(code[0]) + code.Substring(1).Replace('_', ' ').ToLowerInvariant();
    }

    /// <summary>The back button's one action.</summary>
    public enum BackAction
    {
        Back
    }

    /// <summary>The names a monitored operation is counted under.</summary>
    public static class MonitoringActionUtility
    {
        public const string CANCELTRANSFER = "CancelTransfer";
        public const string CANCEL = "Cancel";
    }

    /// <summary>One count of a monitored operation's step for a user, sent to App Center's analytics.</summary>
    public sealed class OperationCounterRegister
    {
        public string Action { get; set; }
        public string Step { get; set; }
        public string User_ID { get; set; }

        public Task Save()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(Action, new Dictionary<string, string> { { nameof(Step), Step }, { nameof(User_ID), User_ID } });
            return Task.CompletedTask;
        }
    }
}
