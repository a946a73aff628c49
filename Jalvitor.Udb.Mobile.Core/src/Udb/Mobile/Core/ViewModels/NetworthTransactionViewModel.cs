/*
 * Tracks input focus for a net-worth transaction list and loads those transactions from the plan
 * API, falling back to cached data. Init must run before the view binds, since it creates the
 * focus and unfocus commands. These commands set IsFocused and IsUnfocused as opposites, and
 * unfocus also hides the keyboard. LoadNetworthTransactionsAsync reads cached models, cancels any
 * load still running, then requests transactions up to a date. A success is saved and shown, while
 * a failure or exception shows the cached models instead. Loading, empty and error state are
 * updated only by the load that still owns the current cancellation source, so a late, superseded
 * load leaves a newer one alone.
 */
using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Microsoft.Extensions.Logging;
using ILocalStorageKeys = Jalvitor.Udb.Mobile.Core.Utilities.Constants.Keys.ILocalStorageKeys;
using Xamarin.Forms;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class NetworthTransactionViewModel : TransactionViewModel
    {
        #region SERVICES
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IPlanApiHandler _planApiHanlder;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        /// <summary>
        /// Used so the error flag and message are written on the main thread at the end of a load.
        /// </summary>
        private readonly IMainThreadService _mainThreadService;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly IKeyboardService _keyboardService;
        #endregion

        #region FIELDS
        /// <summary>
        /// IsFocused and IsUnfocused are always set together by the two focus actions, one true and
        /// the other false.
        /// </summary>
        private bool _isFocused;
        private bool _isUnfocused;
        private bool _keyboardVisible;
        /// <summary>
        /// Write-only; setting it raises a change notification, but nothing shown reads the value
        /// back.
        /// </summary>
        private ICommand _transactionTimePeriodChangedCommand;
        private ICommand _focusedCommand;
        private ICommand _unfocusedCommand;
        #endregion

        #region PROPS
        #region PUBLIC

        public bool IsFocused
        {
            get => _isFocused;
            set
            {
                this.RaiseAndSetIfChanged(ref _isFocused, value);
            }
        }
        public bool IsUnfocused
        {
            get => _isUnfocused;
            set
            {
                this.RaiseAndSetIfChanged(ref _isUnfocused, value);
            }
        }
        public bool IsKeyboardVisible
        {
            get => _keyboardVisible;
            set
            {
                this.RaiseAndSetIfChanged(ref _keyboardVisible, value);
            }
        }
        public ICommand TransactionTimePeriodChangedCommand
        {
            set
            {
                this.RaiseAndSetIfChanged(ref _transactionTimePeriodChangedCommand, value);
            }
        }
        public ICommand FocusedCommand
        {
            get => _focusedCommand;
            set
            {
                this.RaiseAndSetIfChanged(ref _focusedCommand, value);
            }
        }
        public ICommand UnfocusedCommand
        {
            get => _unfocusedCommand;
            set
            {
                this.RaiseAndSetIfChanged(ref _unfocusedCommand, value);
            }
        }
        #endregion
        #endregion

        #region INIT
        /// <summary>
        /// Each call builds new command instances, replacing any the view was already bound to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Init()
        {
            FocusedCommand = new Command(FocusedAction);
            UnfocusedCommand = new Command(UnfocusedAction);
        }
        #endregion

        #region HELPER METHODS

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FocusedAction(object obj)
        {
            this.IsFocused = true;
            this.IsUnfocused = false;            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UnfocusedAction(object obj)
        {
            this.IsFocused = false;
            this.IsUnfocused = true;
            // The keyboard is hidden after the flags change, so bindings see the unfocused state
            // first.
            _keyboardService.HideKeyboard();
        }
        #endregion

        #region OVERRIDES

        /// <summary>
        /// Returns false only when the load is cancelled. It returns true after both success and
        /// fallback-to-cache failures, so callers must read ShowError to detect an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<bool> LoadNetworthTransactionsAsync(
            DateTime? dateFrom = null,
            DateTime? dateTo = null,
            bool isRefresh = false,
            NetworthInterval networthInterval = NetworthInterval.Daily)
        {
            // Set on every call, overriding any refresh interval the base view model held.
            RefreshInterval = 20; // because PFM transactions take a while to load

            bool isCancelled = false;
            var hadError = false; // assume responses always work

            // Both cached models are read before the API call and are used afterwards only by
            // AssignFromCachedModels.
            var (dataModelFrom, dataModelTo) = await LoadDataModelsAsync(isRefresh: isRefresh, dateTimeInterval: networthInterval); // Latest, if available

            System.Diagnostics.Debug.WriteLine($"### [{nameof(NetworthTransactionViewModel)}] ** LoadMore Networth ### {dataModelFrom.Model?.TransactionInformation?.Count.ToString()}, {dataModelTo.Model?.TransactionInformation?.Count.ToString()}");

            // A still-running earlier load is cancelled; isCancelled is only reported in the debug
            // output.
            if (IsLoading)
            {
                System.Diagnostics.Debug.WriteLine($"### [{nameof(NetworthTransactionViewModel)}] ** IsLoading => Cancelling ... ### ");
                CancelRunningTask();
                isCancelled = true;
            }
            IsLoading = true;
            IsEmpty = false;
            System.Diagnostics.Debug.WriteLine($"### [{nameof(NetworthTransactionViewModel)}] ** LoadMore Networth ### Loading ...  IsCancelled = {isCancelled}");

            // Each call creates its own source; ownTokenSource lets the finally block tell whether
            // a newer call has replaced it.
            CancellationTokenSource = new CancellationTokenSource();
            var cancellationToken = CancellationTokenSource.Token; // For passing Cancellation Token to API call
            var ownTokenSource = CancellationTokenSource;

            try
            {
                // get latest network transactions from api
                var responseTo = await _planApiHanlder.GetNetWorthTransactionsAsync(
                                   dateTimeTo: dateTo ?? DateTimeTo,
                                   networthInterval: networthInterval,
                                   cancellationToken: cancellationToken);

                // If the request is called with a new days past then we need to destroy the old transaction list
                AssignCollections(loadMore: true);

                // Only a successful response is cached and shown; any other result falls through
                // to the cached models.
                if (responseTo.IsSuccess)
                {
                    var dataModelTo2 = await _localCacheHelper.GetPlanNetWorthResponseDataModelAsync(cacheKey: DataModelKeyTo); // DataModel has UpdateTime

                    if (null == responseTo.Model)
                    {
                        // A null model is swapped for an empty response, so caching and assignment
                        // always receive an object.
                        responseTo.Model = new PlanNetWorthResponse();
                    }
                    // The stamp is UTC, matching how the cached models' UpdateTime is compared
                    // elsewhere.
                    dataModelTo2 = new PlanNetWorthResponseDataModel(model: responseTo.Model, updateTime: DateTime.UtcNow);

                    if (EnableNetworthLocalCaching)
                    {
                        await _localCacheHelper.SavePlanNetWorthResponseDataModelAsync(cacheKey: DataModelKeyTo, dataModel: dataModelTo2);
                    }

                    // ViewableTransactions goes up by one for each successful load.
                    AssignTransactionInformations(responseModel: responseTo.Model);
                    ViewableTransactions += 1;

                    // The notification is marked as seen only if the user has not dismissed it by
                    // hand.
                    if (ManuallyDismissedNotification is false)
                    {
                        MarkNotificationAsSeen(); // Set to false the isUnseen property
                    }
                }
                else
                {
                    hadError = true;
                    System.Diagnostics.Debug.WriteLine($"## [{nameof(NetworthTransactionViewModel)}] Networth; Api Returned A NULL RESPONSE.");
                    AssignFromCachedModels();
                }
            }
            catch (OperationCanceledException opex)
            {
                // Do nothing. this operation was most likely cancelled just to be replaced by another... so don't worry about it
                return false;
            }
            catch (Exception ex)
            {
                hadError = true;
                System.Diagnostics.Debug.WriteLine($"## [{nameof(NetworthTransactionViewModel)}] ** LoadMore Networth Throws Exception : {ex.Message}");
                AssignFromCachedModels();
            }
            finally
            {
                // The finally block also runs after cancellation, so loading stops and the empty
                // state is worked out again unless a newer load has taken over.
                if (ReferenceEquals(CancellationTokenSource, ownTokenSource))
                {
                    // IsEmpty is true for a null collection or one with zero items. For example, a
                    // failed call with no cached data gives IsEmpty true.
                    IsLoading = false;
                    IsEmpty = null == _PfmTransactionModels || 0 == _PfmTransactionModels.Count;

                    _mainThreadService.BeginInvokeOnMainThreadSafely(new System.Action(() =>
                    {
                        // The error shows if the stored login-error preference is set or this load
                        // failed. For example, with the preference false and an API failure,
                        // ShowError is true and the resource message is shown.
                        bool hasDataLoadError = _localStorageManager.GetPreference(key: ILocalStorageKeys.UserLoginErrorForNetworth, defaultValue: false);
                        ShowError = hasDataLoadError || hadError;
                        // set message text from resource manager
                        ErrorMessage = (hasDataLoadError || hadError) ? _resourceManager.AccountLastPlanTransactionErrorMessage : string.Empty;
                    }));
                }
            }

            // Reached after success and after the handled failure paths alike.
            return true;

            // Local function that captures isRefresh and both cached models. Outside a refresh it
            // prefers the From model, otherwise the To model. For example, with isRefresh true and
            // a To model present, the To model is shown.
            void AssignFromCachedModels()
            {
                // assign from latest data even if refresh is being requested since it wont load or caching wont work
                AssignCollections(loadLatest: true);
                if (isRefresh is false && null != dataModelFrom.Model)
                {
                    AssignTransactionInformations(responseModel: dataModelFrom.Model); // Overload 1 = From Latest networth transactions
                }
                else if (null != dataModelTo.Model) // new networth transactions
                {
                    AssignTransactionInformations(responseModel: dataModelTo.Model); // Overload 2 = To
                }
            }
        }
        #endregion
    }
}
