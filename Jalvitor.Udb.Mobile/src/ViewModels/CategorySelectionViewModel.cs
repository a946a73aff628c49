/*
 * Lets the user assign a new category to one transaction or to a batch of transactions, then
 * returns to the previous page with the outcome. OnNavigating stores the incoming
 * TransactionDetailNavigationParameters, which carry the chosen category id and, in
 * all-transaction mode, a transaction list plus the indexes picked from it. UpdateCategoryCommand
 * sends one recategorize request per transaction through SelectCategory and
 * SetUpdateCategoryAsync. The shared _deferNavigateBack flag is set before each request and keeps
 * the spinner on and navigation held back until the last one. A non-success HTTP status is logged
 * and reported back through IsSuccess rather than thrown.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class CategorySelectionViewModel : BaseViewModel, ILayoutManagerSupport
    {
        private readonly INavigationService _navigationService;
        private readonly IUdbAccountAggregationService _udbAccountAggregationService;
        private readonly ILayoutManager _layoutManager;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        /// <summary>
        /// Set in OnNavigating; the command path and PreviousCategorySelected read it without a
        /// null check, so navigation must supply parameters before either is used.
        /// </summary>
        private TransactionDetailNavigationParameters _parameters;
        private bool _isAllTransaction;
        private bool _isBusy;
        private bool _isTransactionCategoryVisible;
        /// <summary>
        /// True while more batch transactions remain; while set, SelectCategory leaves the spinner
        /// on and SetUpdateCategoryAsync skips NavigateBackAsync. The single-transaction path never
        /// assigns it, so it keeps whatever value the last batch loop left.
        /// </summary>
        private bool _deferNavigateBack;

        public ICommand UpdateCategoryCommand { get; set; }
        public TransactionDetailNavigationParameters Parameters
        {
            get => _parameters;
            set
            {
                _parameters = value;
                RaisePropertyChanged();
            }
        }

        public bool IsAllTransaction
        {
            get => _isAllTransaction;
            set
            {
                _isAllTransaction = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Reads through Parameters, so it throws a NullReferenceException until OnNavigating has
        /// stored non-null parameters.
        /// </summary>
        public int PreviousCategorySelected { get => Parameters.SelectedCategoryId; }
        public bool IsBusy
        { 
            get => _isBusy; 
            set
            {
                _isBusy = value;
                RaisePropertyChanged();
            }
        }

        public bool IsTransactionCategoryVisible
        {
            get => _isTransactionCategoryVisible;
            set
            {
                _isTransactionCategoryVisible = value;
                RaisePropertyChanged();
            }
        }
        public ILayoutManager LayoutManager => _layoutManager;
        /// <summary>
        /// Per-user storage key: the saved user id, or an empty id when none is stored, joined by a
        /// hyphen to the accounts-categories setting name.
        /// </summary>
        public string LocalStoragePlaceholderItemsKey => $"{Preferences.Get(AppSettings.UserId, string.Empty)}-{AppSettings.PfmAccountCategories}";

        /// <summary>
        /// Evaluated on every read, so it always follows the resource manager's current dictionary.
        /// </summary>
        private string _okText => _resourceManager.GetDictionaryValue(TextResources.Common.OK);

        public CategorySelectionViewModel(
            INavigationService navigationService,
            IUdbAccountAggregationService udbAccountAggregationService,
            ILayoutManager layoutManager,
            IDialogService dialogService,
            IResourceManager resourceManager,
            INightlyMaintenanceService nightlyMaintenanceService,
            IErrorService errorService) : base(nightlyMaintenanceService, navigationService)
        {
            _navigationService = navigationService;
            _udbAccountAggregationService = udbAccountAggregationService;
            _layoutManager = layoutManager;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }

        public override sealed void OnNavigating<TParam>(TParam parameter)
        {
            // A null parameter leaves the previously stored Parameters and both flags untouched; a
            // non-null one is expected to be a TransactionDetailNavigationParameters.
            if (parameter != null)
            {
                Parameters = parameter as TransactionDetailNavigationParameters;
                // The existing-category section is shown only when a non-zero category id and a
                // transaction id are both present; otherwise the flag keeps its current value,
                // since nothing here sets it back to false.
                if (Parameters.SelectedCategoryId != 0 && Parameters.SelectedTransactionId != null)
                {
                    IsTransactionCategoryVisible = true;
                }

                IsAllTransaction = Parameters.IsAllTransaction;
            }
        }

        public override sealed void Initialize()
        {
            // Queues OnAppearing on the main thread, so it runs after Initialize has returned
            // rather than inline.
            Device.BeginInvokeOnMainThread(() =>
            {
                OnAppearing();
            });
        }

        public override sealed void OnAppearing()
        {
            CategoryPickerSelected();
        }

        public override sealed void OnDisappearing()
        {
        }

        public override sealed void InitializeCommands()
        {
            // The string command parameter is ignored. The spinner is switched on once here and is
            // switched off by SelectCategory when the last request completes or fails.
            UpdateCategoryCommand = new Command<string>(async (parameter) =>
            {
                _layoutManager.ToggleLoadingSpinner(true);

                // In all-transaction mode, one request is made for each selected index, in order,
                // and one back-navigation after the last. Each index points into AllTransaction.
                if (IsAllTransaction) // After "Save" the new category selected
                    for (int i = 0; i < Parameters.SelectedIndexTransaction.Count; i++)
                    {
                        // Example: with three selected indexes the flag goes true, true, false, so
                        // only the third request clears the spinner and navigates back with that
                        // transaction's results.
                        _deferNavigateBack = i < Parameters.SelectedIndexTransaction.Count - 1;
                        await SelectCategory(isAllTransaction: true, transactionSelected: Parameters.AllTransaction[Parameters.SelectedIndexTransaction[i]]);
                    }
                else
                    await SelectCategory(transactionSelected: null);
            });
        }

        /// <summary>
        /// The spinner is cleared in finally unless more transactions follow. Failures
        /// are logged and never shown to the user.
        /// </summary>
        private async Task SelectCategory(bool isAllTransaction = false, Transaction transactionSelected = null)
        {
            try
            {
                // In batch mode the passed transaction is recategorized; otherwise the single
                // transaction from Parameters is used and transactionSelected plays no part.
                if (isAllTransaction)
                {
                    await SetUpdateCategoryAsync(transactionSelected);
                    return;
                }

                await SetUpdateCategoryAsync(Parameters.Transaction);

            }
            catch (Exception e)
            {
                if (!_deferNavigateBack) _layoutManager.ToggleLoadingSpinner(false);
                // The exception is logged without awaiting and then swallowed, so in batch mode
                // the loop carries on with the next transaction.
                _ = SPCAPP.Common.SPCLogger.LogErrorAsync(this.GetType().Namespace, "CategorySelectionViewModel", $"Error#69.{e}");
            }
            finally
            {
                if (!_deferNavigateBack) _layoutManager.ToggleLoadingSpinner(false);
            }
        }

        /// <summary>
        /// Builds a recategorize request from the transaction and the chosen category, sends it,
        /// and fills a TransactionReturnParameters describing the outcome for the previous page.
        /// </summary>
        private async Task SetUpdateCategoryAsync(Transaction transaction)
        {
            if (transaction != null)
            {
                // Overwritten for each batch item, so after the loop it holds the last
                // transaction's id.
                Parameters.SelectedTransactionId = transaction.Id;
            }

            var returnParameters = new TransactionReturnParameters
            {
                IsApply = true,
                IndexPageLocation = Parameters.IndexPageLocation,
            };

            // Every transaction in a batch gets the same SubCategoryId. The date goes out in its
            // default string form, and the account id is null when the transaction has none.
            var requestData = new RecategorizeTransactionRequest
            {
                AccountId = transaction.AccountId?.ToString(),
                Date = transaction.TransactionDate.ToString(),
                Description = transaction.Description,
                SubCategoryId = Parameters.SelectedCategoryId,
                FiAccountType = 1,
                TransactionAmount = transaction.Amount
            };

            HttpResponseMessage response = await _udbAccountAggregationService.RecategorizeTransactionAsync(requestData);

            // A failed status is only logged; the method carries on and still navigates back, with
            // IsSuccess false.
            if (!response.IsSuccessStatusCode)
            {
                await SPCAPP.Common.SPCLogger.LogErrorAsync(this.GetType().Namespace, "CategorySelectionViewModel", $"HttpStatusCode-{response.StatusCode}-{response.RequestMessage.RequestUri}");
            }

            returnParameters.IsSuccess = response.IsSuccessStatusCode;
            returnParameters.SelectedTransactionId = transaction.Id;
            returnParameters.SelectedCategoryId = requestData.SubCategoryId;
            // Returns the transaction's own amount cast to decimal; no balance is recalculated
            // here.
            returnParameters.NewBalanceValue = (decimal)transaction.Amount;
            // While deferral is on, the return parameters built for this item are dropped, so only
            // the last item's values reach the previous page.
            if (!_deferNavigateBack)
                await _navigationService.NavigateBackAsync(returnParameters);
        }

        private void OnReadProperties_Event(object sender, EventArgs e)
        {
        }
    }
}
