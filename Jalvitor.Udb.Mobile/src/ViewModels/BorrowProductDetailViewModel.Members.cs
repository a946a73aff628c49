using System;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The members of the loan details screen that its other half reads: the loan's kind, the
    /// failure callback of its calls, the tiles' footer states, the return command and what the
    /// settings, download and statements buttons open.
    /// </summary>
    public sealed partial class BorrowProductDetailViewModel
    {
        /// <summary>
        /// The balance shown came from a cache; nothing on this screen reads one, so each load shows the back end's.
        /// </summary>
        private bool _isCachedBalance;

        /// <summary>A credit card of the borrow area.</summary>
        public bool IsCreditCard => _borrowAccount?.UdbAccountType == UdbAccountType.CreditCards;

        /// <summary>A credit product (its kind names credit: a credit line or card).</summary>
        public bool IsCredit => IsCreditCard || Kind().Contains("credit", StringComparison.OrdinalIgnoreCase);

        /// <summary>A line of credit.</summary>
        public bool IsLine => Kind().Contains("line", StringComparison.OrdinalIgnoreCase);

        private string Kind() => _borrowAccount?.AccountSubType ?? _borrowAccount?.ProductType ?? string.Empty;

        /// <summary>
        /// The loan's fields as its details give them: its number and kind, the payment, the last one and
        /// its day, the next one due and its amount, the minimum and the escrow (empty when not given).
        /// </summary>
        private void SetupLoanFields(UdbAccountDetails details)
        {
            var culture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            var loan = details.BorrowAccountDetails;
            string Amount(decimal? value) => value?.ToString(culture.NumberFormat) ?? string.Empty;
            AccountNumber = loan?.LoanNumber ?? details.AccountNumber;
            AccountType = details.AccountType;
            PaymentAmount = Amount(loan?.PaymentAmount);
            LastPaymentAmount = Amount(loan?.LastPaymentAmount);
            LastPaymentDate = loan?.LastPaymentDate?.ToString("MM/dd/yyyy");
            NextPaymentDue = loan?.DueDate?.ToString("MM/dd/yyyy");
            NextPaymentAmount = Amount(loan?.DueAmount);
            MinimumPayment = Amount(loan?.MinimumPaymentDue);
            EscrowBalance = Amount(loan?.EscrowBalance);
        }

        public ICommand FinishedAutomationReturnNavigationCommand { get; set; }

        /// <summary>
        /// The loan's settings, by their route's query (kept for the way back): its details as a loan's
        /// (AccountSystemName.LOAN) and the loan, whose escrow and payment rows the settings build.
        /// </summary>
        private async void GoToAccountSettingsAsync()
            => await _navigationService.NavigateToAsync(nameof(Pages.Accounts.AccountSettingsPage), new System.Collections.Generic.Dictionary<string, string>
            {
                [Core.Utilities.QueryStringParameterConstants.SELECTED_ACCOUNT] = Newtonsoft.Json.JsonConvert.SerializeObject(new UdbAccountDetails { Nickname = _borrowAccount.Name, AccountNumber = _borrowAccount.AccountNumber, InternalSystemName = AccountSystemName.LOAN }),
                [Core.Utilities.QueryStringParameterConstants.BORROW_ACCOUNT] = Newtonsoft.Json.JsonConvert.SerializeObject(_borrowAccount)
            });

        /// <summary>The loan's latest statement (the statements tile's first), opened as a tile's row opens it.</summary>
        private void DownloadFileAsync()
        {
            var latest = _statementsTileViewModel?.CollectionView?.FirstOrDefault();
            if (latest != null)
                DownloadDocumentCommand.Execute(latest);
        }

        /// <summary>The statements and documents screen, showing the loan's statements.</summary>
        private async void GoToStatementsAndDocuments()
            => await _navigationService.NavigateToAsync<StatementsDocuments.StatementsDocumentsViewModel>(new System.Collections.Generic.Dictionary<string, object>
            {
                [Core.Constants.ApplicationConstants.MobilePages.QueryParameters.SelectedAccountNumberKey] = _borrowAccount.AccountNumber,
                [Core.Constants.ApplicationConstants.MobilePages.QueryParameters.StatementDocTypeKey] = ((int)Core.Utilities.Enumerations.StatementsDocuments.StatementsDocumentType.Statement).ToString()
            });

        private ICommand _backTapCommand => new Command(async () => await _navigationService.GoBackAsync());

        /// <summary>
        /// A call of the screen failed: the user is told with its message.
        /// </summary>
        private void GetMessage(Exception exception) => _ = _toastService.ShowErrorToast(exception.Message);

        /// <summary>
        /// Records what the user did on the screen (the event's name).
        /// </summary>
        private void SyncfusionEvent(string eventName) => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(eventName);

        // The tiles' footer states: a tile with nothing to show offers to load its section again.
        private ICommand ErrorStateCommand => new Command(() => RequestInformation(_borrowAccount));
        private ICommand LoadingStateCommand => null;
        private ICommand EmptyStateCommand => null;
        private string DisplayErrorStateMessage() => _resourceManager.GetValueByKey(nameof(DisplayErrorStateMessage));
        private string DisplayLoadingStateMessage() => _resourceManager.GetValueByKey(nameof(DisplayLoadingStateMessage));
        private string DisplayEmptyStateMessage() => _resourceManager.GetValueByKey(nameof(DisplayEmptyStateMessage));
        private void SetErrorState(BaseProductTileViewModel tile) => tile.FooterFrameState = Core.Utilities.Enumerations.FrameStates.Normal;
        private void SetLoadingState(BaseProductTileViewModel tile) => tile.FooterFrameState = Core.Utilities.Enumerations.FrameStates.Disabled;
        private void SetEmptyState(BaseProductTileViewModel tile) => tile.FooterFrameState = Core.Utilities.Enumerations.FrameStates.Disabled;
    }
}
