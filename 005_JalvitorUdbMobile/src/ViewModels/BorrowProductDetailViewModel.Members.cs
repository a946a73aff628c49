using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The members of the loan details screen that its other half reads: the loan's kind, the
    /// failure callback of its calls, the tiles' footer states and the return command.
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
