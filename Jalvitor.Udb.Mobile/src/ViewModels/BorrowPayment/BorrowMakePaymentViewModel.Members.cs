/*
 * Holds the make-payment screen's validation, its hand-off to the review page and the string
 * constants it looks up. The parameterless constructor pulls each service from AppContainer, plus
 * a fresh SomethingWentWrongAwaitableModel, for the main constructor. ValidateFields drives the
 * review and process flags, while ReviewPaymentCompleted rechecks the same fields, runs the
 * balance check, saves a MakePaymentModel under the make-payment key and opens
 * BorrowPaymentDetailPage with the rows and the model as JSON. The review page reads those two
 * query values back and, on submit, reloads the stored model from that key to attach the response,
 * so the save has to come before the navigation. The trailing BaseViewModel part adds a public
 * wrapper for OnDisappearing and shared image and limit constants.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Borrow;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Enums;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    /// <summary>
    /// The make-payment screen's members that the first commit calls and does not hold: the page's
    /// view model from the app's container, the process button, and the hand-on to the review.
    /// </summary>
    public sealed partial class BorrowMakePaymentViewModel
    {
        /// <summary>
        /// Backs ProcessButtonEnabled; ValidateFields is what sets it.
        /// </summary>
        private bool _processButtonEnabled;
        private bool _loadStarted;

        /// <summary>
        /// For the page, which makes its view model itself: the services come from the app's container.
        /// </summary>
        public BorrowMakePaymentViewModel() : this(AppContainer.Instance.Resolve<ILocalStorageKeyHandler>(), AppContainer.Instance.Resolve<ICommandManager>(),
            AppContainer.Instance.Resolve<IAccountApiHandler>(), AppContainer.Instance.Resolve<INavigationService>(), AppContainer.Instance.Resolve<IDialogService>(),
            AppContainer.Instance.Resolve<ITransferApiHandler>(), AppContainer.Instance.Resolve<IPaymentApiHandler>(), AppContainer.Instance.Resolve<ILoadingService>(),
            AppContainer.Instance.Resolve<IAlertService>(), AppContainer.Instance.Resolve<ILocalStorageManager>(), AppContainer.Instance.Resolve<ILocalCacheHelper>(),
            AppContainer.Instance.Resolve<IProgressDialogService>(), AppContainer.Instance.Resolve<IResourceManager>(), new SomethingWentWrongAwaitableModel(),
            AppContainer.Instance.Resolve<IErrorService>(), AppContainer.Instance.Resolve<ILayoutManagerDetails>())
        {
        }

        public bool ProcessButtonEnabled
        {
            get => _processButtonEnabled;
            set => SetProperty(ref _processButtonEnabled, value);
        }

        /// <summary>
        /// The loan, the funding account and an amount above zero are all chosen.
        /// </summary>
        private bool CheckFieldsToValidateAccounts() => _payToSelected != null && _payFromSelected != null && _amountToPay > 0;

        /// <summary>
        /// Enables the review once every field is chosen and the funding account covers the payment.
        /// </summary>
        private void ValidateFields()
        {
            // An amount of 0 or a missing loan or funding account turns the review off, and with
            // it the process button on the next line.
            ReviewPaymentEnabled = CheckFieldsToValidateAccounts();
            // The process button needs all three: the review fields, a funding account that covers
            // the payment and a valid manual amount; any false one disables it.
            ProcessButtonEnabled = _reviewPaymentEnabled && _payFromIsValid && _isManualAmountValid;
        }

        /// <summary>
        /// Returns to the previous page; being async void, nothing waits for the navigation to
        /// finish.
        /// </summary>
        private async void OnBack() => await _navigationService.GoBackAsync();

        /// <summary>
        /// Keeps the payment the review reads (under the make-payment key) and opens the review with its rows (handed to it as they are: a shell route keeps a query escaped).
        /// A payment with no loan, funding account or amount is not handed on, nor one the funding account
        /// does not cover (the process button's rule): the balance check is run to its end first, whatever
        /// order the amount and the account were picked in.
        /// </summary>
        private async void ReviewPaymentCompleted()
        {
            // Repeats the review button's check so nothing is saved or opened with a missing field
            // or an amount of zero; the error text lands on the manual amount field, or an empty
            // string when the store lacks the entry.
            if (!CheckFieldsToValidateAccounts())
            {
                ManualAmountError = _resourceManager.GetResource(ResourceNames.ExternalAccountsOutgoingLessThanAmountError) ?? string.Empty;
                IsManualAmountValid = false;
                return;
            }
            // Awaited before _payFromIsValid is read so the flag reflects the current amount and
            // account, whichever was picked last.
            await ValidateBalanceAmount();
            if (!_payFromIsValid)
            {
                // On a shortfall the error goes on the funding account instead, and nothing is
                // saved.
                SetPayFromError(_resourceManager.GetResource(ResourceNames.ExternalAccountsOutgoingLessThanAmountError) ?? string.Empty);
                return;
            }
            // Scheduled only for a repeating frequency that either runs until cancelled or has
            // more than one transaction: monthly with a count of 3 is recurring, monthly with a
            // count of 1 is a single Normal payment, and SingleTransfer never is.
            var recurring = _selectedPaymentFrequency != LoanPaymentFrequency.SingleTransfer && (_selectedPaymentFrequencyRepeatUntilCancel || _selectedPaymentFrequencyTransactionNumber > 1);
            // Start and end dates are the same picked date, and the amount adds the extra
            // principal: 250 due plus 50 additional gives a TransferAmount of 300. The Borrow
            // destination makes the review look up the contact id, and Normal versus Scheduled
            // picks a one-time post or a recurring payment there.
            var payment = new MakePaymentModel
            {
                TransferKeySource = _payFromSelected.AccountNumber,
                TransferKeyDestination = _payToSelected.AccountNumber,
                SelectedAccountTypeSource = _payFromSelected.AccountType,
                SelectedAccountTypeDestination = AccountGroupConstant.Borrow,
                TransferDate = _dateTransfer,
                TransferDateEnd = _dateTransfer,
                TransferAmount = _amountToPay + _additionalPrincipalAmount,
                TypeTransfer = recurring ? TransferTypeConstant.Scheduled : TransferTypeConstant.Normal
            };
            // Saved before navigating because the review's submit reads this key back and writes
            // the transfer response into it.
            await _localStorageManager.SaveLocalStorage(_localStorageKeyHandler.MakePaymentModelKey, payment, true);
            // Only the amount and loan rows are built here; the review appends source and date
            // rows, plus a final-date row for Scheduled. With a TransferAmount of 300, the first
            // row reads "$300.00".
            var rows = new List<DetailItem>
            {
                new DetailItem { Id = DetailIdConstant.Amount, Concept = _resourceManager.GetResource(ResourceNames.LoanMakePayment), Data = FormatHelper.ToDoubleAsset(payment.TransferAmount) },
                new DetailItem { Id = DetailIdConstant.AccountDestination, Concept = _payToSelectedItemName, Data = _payToSelected.AccountNumber }
            };
            // The query keys must match the two the review's ApplyQueryAttributes reads; it
            // indexes both whenever the query is non-empty.
            await _navigationService.NavigateToModalAsync(nameof(Pages.BorrowPayment.BorrowPaymentDetailPage), new Dictionary<string, string>
            {
                ["detailItems"] = JsonConvert.SerializeObject(rows),
                ["makePaymentModel"] = JsonConvert.SerializeObject(payment)
            });
        }

        /// <summary>Names of the make-payment texts in the app's text store.</summary>
        private static class ResourceNames
        {
            /// <summary>
            /// Each constant is its own name through nameof, so renaming one changes the text store
            /// key it looks up.
            /// </summary>
            public const string AddEditTransferListTypeOptionHelperOverFieldText = nameof(AddEditTransferListTypeOptionHelperOverFieldText);
            public const string AddEditTransferListTypeOptionHelperUnderFieldText = nameof(AddEditTransferListTypeOptionHelperUnderFieldText);
            public const string AddEditTransferListTypeOptionIcon = nameof(AddEditTransferListTypeOptionIcon);
            public const string AddEditTransferListTypeOptionSubValue = nameof(AddEditTransferListTypeOptionSubValue);
            public const string AddEditTransferListTypeOptionTitle = nameof(AddEditTransferListTypeOptionTitle);
            public const string AddEditTransferListTypeOptionValueDisplayType = nameof(AddEditTransferListTypeOptionValueDisplayType);
            public const string BreakdownContent = nameof(BreakdownContent);
            public const string BreakdownTitle = nameof(BreakdownTitle);
            public const string CommonButtonsOkLabel = nameof(CommonButtonsOkLabel);
            public const string EditMakePaymentManualAmountHelperText = nameof(EditMakePaymentManualAmountHelperText);
            public const string EditMakePaymentValidFullFieldAlert = nameof(EditMakePaymentValidFullFieldAlert);
            public const string EquityAmount = nameof(EquityAmount);
            public const string ExpandableText = nameof(ExpandableText);
            public const string ExternalAccountTransferAvailable = nameof(ExternalAccountTransferAvailable);
            /// <summary>
            /// Used for both the missing-field and the uncovered-amount errors in
            /// ReviewPaymentCompleted.
            /// </summary>
            public const string ExternalAccountsOutgoingLessThanAmountError = nameof(ExternalAccountsOutgoingLessThanAmountError);
            public const string ExternalAccountsOutgoingOnlyNumbersError = nameof(ExternalAccountsOutgoingOnlyNumbersError);
            public const string LoanAdditionPrincipal = nameof(LoanAdditionPrincipal);
            public const string LoanFullBalance = nameof(LoanFullBalance);
            /// <summary>
            /// Label of the amount row handed to the review.
            /// </summary>
            public const string LoanMakePayment = nameof(LoanMakePayment);
            public const string LoanManualAmount = nameof(LoanManualAmount);
            public const string LoanMinimumDue = nameof(LoanMinimumDue);
            public const string LoanNowPaymentScheduleDescription = nameof(LoanNowPaymentScheduleDescription);
            public const string LoanPayLateValue = nameof(LoanPayLateValue);
            public const string LoanPayPendingAndLate = nameof(LoanPayPendingAndLate);
            public const string LoanPaymentFrequency = nameof(LoanPaymentFrequency);
            public const string LoanPrincipalAdditionOptions = nameof(LoanPrincipalAdditionOptions);
            public const string MakePaymentDateTransfer = nameof(MakePaymentDateTransfer);
            public const string MakePaymentScheduleSelectionTitle = nameof(MakePaymentScheduleSelectionTitle);
            public const string MakePaymentsButton = nameof(MakePaymentsButton);
            public const string RequestLinkNewAmountButton = nameof(RequestLinkNewAmountButton);
            public const string SaveChangesButton = nameof(SaveChangesButton);
            public const string SimpleTransferUnitlIChangeOrCancel = nameof(SimpleTransferUnitlIChangeOrCancel);
            public const string TransferTotalTransactions = nameof(TransferTotalTransactions);
        }

        /// <summary>Names of the make-payment screen's navigation targets and their parameters.</summary>
        public static class NavigationProperties
        {
            /// <summary>
            /// Same nameof pattern as the text names: each value equals its identifier, and the
            /// class is public, so other pages can share the names.
            /// </summary>
            public const string BorrowAccountSelectorAmountParameter = nameof(BorrowAccountSelectorAmountParameter);
            public const string BorrowAccountSelectorItemsCollectionParameter = nameof(BorrowAccountSelectorItemsCollectionParameter);
            public const string BorrowAccountSelectorLoanTypeParameter = nameof(BorrowAccountSelectorLoanTypeParameter);
            public const string BorrowAccountSelectorPage = nameof(BorrowAccountSelectorPage);
            public const string BorrowAccountSelectorScreenNameParameter = nameof(BorrowAccountSelectorScreenNameParameter);
            public const string BorrowAccountSelectorTypeParameter = nameof(BorrowAccountSelectorTypeParameter);
            public const string BorrowAccountToPayParameter = nameof(BorrowAccountToPayParameter);
            public const string BorrowSelectAmountMinimumDueAmountOnlyParameter = nameof(BorrowSelectAmountMinimumDueAmountOnlyParameter);
            public const string BorrowSelectAmountPage = nameof(BorrowSelectAmountPage);
            public const string BorrowSelectAmountScreenNameParameter = nameof(BorrowSelectAmountScreenNameParameter);
            public const string NewLoanProp = nameof(NewLoanProp);
            public const string ProcessType = nameof(ProcessType);
            public const string SimpleTransferListCombinedParameter = nameof(SimpleTransferListCombinedParameter);
            public const string SimpleTransferListItemsCollectionParameter = nameof(SimpleTransferListItemsCollectionParameter);
            public const string SimpleTransferListPage = nameof(SimpleTransferListPage);
            public const string SimpleTransferListScreenNameParameter = nameof(SimpleTransferListScreenNameParameter);
            public const string SimpleTransferListShowTransactionNumberStepperParameter = nameof(SimpleTransferListShowTransactionNumberStepperParameter);
            public const string SimpleTransferListTypeParameter = nameof(SimpleTransferListTypeParameter);
            public const string TransferIDProp = nameof(TransferIDProp);
        }

        /// <summary>The data-sync switch of the borrow accounts' list.</summary>
        private static class ApiProperties
        {
            public static class Data
            {
                public static class Actions
                {
                    public static class Borrow
                    {
                        /// <summary>
                        /// The key is the text "Borrow" and the action below is "GetAllAccounts",
                        /// each taken by nameof from the names around it.
                        /// </summary>
                        public const string Key = nameof(Borrow);

                        public static class Action
                        {
                            public const string GetAllAccounts = nameof(GetAllAccounts);
                        }
                    }
                }
            }
        }

        /// <summary>The text store in the app's language: the container's resource manager.</summary>
        private sealed class ResourceDictionaryModel
        {
            /// <summary>
            /// One shared instance; Language returns that same object, so
            /// Current.Language.GetResource and Current.GetResource are the same call.
            /// </summary>
            public static ResourceDictionaryModel Current { get; } = new ResourceDictionaryModel();
            public ResourceDictionaryModel Language => this;

            /// <summary>The entry's text, else (the store ships empty) its name, which the rows are keyed by.</summary>
            public string GetResource(string name) => AppContainer.Instance.Resolve<IResourceManager>().GetResource(name) ?? name;
        }

        /// <summary>Amounts as US dollars.</summary>
        private static class FormatHelper
        {
            /// <summary>
            /// Currency format in a fixed en-US culture regardless of the device's language: 1234.5
            /// becomes "$1,234.50".
            /// </summary>
            public static string ToDoubleAsset(decimal amount) => amount.ToString("C", CultureInfo.GetCultureInfo("en-US"));
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>The page is leaving: the view model's own disappearing step.</summary>
        public void PageDisappearing() => OnDisappearing();

        public static partial class Constants
        {
            /// <summary>The images the make-payment rows show.</summary>
            public static partial class Images
            {
                /// <summary>
                /// File name of the icon, used as given by the rows that reference it.
                /// </summary>
                public const string InactiveInformationCircleIcon = "inactive_information_circle.png";
            }

            /// <summary>A transfer's amount has to be above this.</summary>
            public static class Limits
            {
                /// <summary>
                /// Zero, so any positive amount such as 0.01 clears the limit.
                /// </summary>
                public const decimal MinimumTransferAmountLimit = 0m;
            }
        }
    }
}
