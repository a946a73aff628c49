using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.ViewModels
{
    public sealed partial class ScheduledTransfersViewModel
    {
        /// <summary>The page number the list's page selector starts on (the first).</summary>
        public PageNumberSelection SelectedPageNumber { get; } = new PageNumberSelection();

        /// <summary>
        /// A row's tap: the scheduled transfer's details (ScheduledTransfersDetailsPage), given the transfer's id, its
        /// account and whether it is sent once, as the recipient's screen names the same command for its scheduled rows.
        /// </summary>
        public System.Windows.Input.ICommand OpenScheduledTransferDetailsCommand => new Xamarin.Forms.Command<Jalvitor.Udb.Mobile.Core.Models.Observable.TransactionWrapper>(row =>
            _ = _navigationService.NavigateToAsync(nameof(Jalvitor.Udb.Mobile.Pages.ScheduledTransfersDetailsPage), new Dictionary<string, string>
            {
                { Jalvitor.Udb.Mobile.ViewModels.ScheduledTransfersDetailsViewModel.TransferIdKey, row.ScheduledTransferId.ToString() },
                { Jalvitor.Udb.Mobile.ViewModels.ScheduledTransfersDetailsViewModel.BankAccountIdKey, _bankAccountLocal.Id.ToString() },
                { Jalvitor.Udb.Mobile.ViewModels.ScheduledTransfersDetailsViewModel.OnceKey, (System.Enum.TryParse(row.Transaction.FrequencyLabel, out Jalvitor.Udb.Models.Enums.TransferFrequency frequency) && frequency <= Jalvitor.Udb.Models.Enums.TransferFrequency.Once).ToString() }
            }));
    }

    /// <summary>A page selector's choice: the index it shows by default.</summary>
    public sealed class PageNumberSelection
    {
        public int DefaultValue { get; set; }
    }

    /// <summary>Which side of an account's history a transaction is on.</summary>
    public enum TransferTypeFilter
    {
        Debit,
        Credit
    }

    /// <summary>The list's analytics events, to App Center's analytics.</summary>
    public static class AppCenter
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null) => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name, properties);
    }

    /// <summary>The list's row colours.</summary>
    public static class ColorConstants
    {
        public static readonly Xamarin.Forms.Color WhiteBgColor = Xamarin.Forms.Color.White;
    }

    /// <summary>The list's error messages, read from the text store by entry name.</summary>
    public static class TransactionConstants
    {
        static readonly Core.ResourceTexts Texts = new Core.ResourceTexts();
        public static string FindScheduledTransferErrorMessage => Texts[nameof(FindScheduledTransferErrorMessage)];
        public static string ScheduledTransferExternalTransactionErrorMessage => Texts[nameof(ScheduledTransferExternalTransactionErrorMessage)];
        public static string ScheduledTransferUnprocessableResponseErrorMessage => Texts[nameof(ScheduledTransferUnprocessableResponseErrorMessage)];
    }

    /// <summary>The transfer service's error codes the list tells apart (past the general codes, below 999).</summary>
    public static class TransactionErrorConstants
    {
        public const int SchedulerJobServiceDown = 999;
        public const int ExternalTransactionSystemDown = 1000;
        public const int UnprocessableResponse = 1001;
    }

    /// <summary>Whether the transactions were opened from the payments (a past-due payment), and the query key that says so.</summary>
    public static class TransactionNavigator
    {
        public static bool FromPastDue { get; set; }
    }

    public static class TransactionNavigationPropertyConstants
    {
        public const string FromPayments = nameof(FromPayments);
    }

    /// <summary>Whether the back button of a transfer's screens goes back to the account's page.</summary>
    public static class TransferNavigator
    {
        public static bool BackButtonShouldNavigateBackToSubDashboard { get; set; }
    }

    public static class GlobalNavigatorStateManager
    {
        /// <summary>An account as its rows present it: its name and number after a star ("*Everyday Checking 1234567890").</summary>
        public static string FullNameIdentificationPresentationType(BankAccount account) => $"*{account.DisplayName} {account.Identification}";
    }
}
