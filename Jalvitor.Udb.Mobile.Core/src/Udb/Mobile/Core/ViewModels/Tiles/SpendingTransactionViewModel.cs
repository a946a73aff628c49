/*
 * Runs a spending transaction tile that picks a time period, titles its two tabs and loads
 * transaction data, and it moves its layout around the on-screen keyboard. Init subscribes to
 * keyboard changes and creates the focus commands. It then loads the cached and the fresh
 * plan-spending responses and lets the cache helper decide whether the cache fits the response.
 * The cache contents set _transactionSelectedTimePeriodCount and the tab titles, and that count
 * picks the argument passed to TransactionInfoLoadingFuncAsync. The keyboard handler only sets
 * IsFocused or IsUnfocused once the layout manager is idle, and FocusedCommand and
 * UnfocusedCommand later pass those flags to the actions that call AdjustToKeyboard.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class SpendingTransactionViewModel : TransactionViewModel
    {
        #region -- Private Helpers --
        readonly ILayoutManager _layoutManager;
        readonly IPlanSpendingApiHandler _planSpendingApiHandler;
        readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        readonly ILocalStorageManager _localStorageManager;
        readonly ILocalCacheHelper _localCacheHelper;
        readonly IResourceManager _resourceManager;
        readonly INavigationService _navigationService;
        readonly IKeyboardService _keyboardService;
        #endregion

        #region -- Private Properties -- 
        int _transactionSelectedTimePeriodCount;
        bool _isFocused;
        bool _isUnfocused;
        bool _isKeyboardVisible;
        #endregion

        #region -- Public Properties --

        /// <summary>
        /// These are plain setters: unlike IsKeyboardVisible, changing IsFocused or IsUnfocused
        /// raises no property change notification.
        /// </summary>
        public bool IsFocused { private get => _isFocused; set => _isFocused = value; }
        public bool IsUnfocused { private get => _isUnfocused; set => _isUnfocused = value; }
        public bool IsKeyboardVisible { private get => _isKeyboardVisible; set { _isKeyboardVisible = value; NotifyPropertyChanged(); } }
        public ICommand FocusedCommand { private get; set; }
        public ICommand UnfocusedCommand { private get; set; }

        #endregion
        #region -- Overrides --

        /// <summary>
        /// Runs as async void, so any exception is caught and logged here instead of reaching a
        /// caller; on failure the tile shows its error state.
        /// </summary>
        public override async void Init()
        {
            try
            {
                _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
                // The lambdas read IsFocused and IsUnfocused when the command runs, not when it is
                // created, so each command acts on the flag left by the latest keyboard event.
                FocusedCommand = new Command(() => FocusedAction(IsFocused));
                UnfocusedCommand = new Command(() => UnfocusedAction(IsUnfocused));

                __isErrorVisible = false;

                var cacheModel = await _localCacheHelper.GetCachedPlanSpendingResponseDataAsync();
                var response = await _planSpendingApiHandler.LoadPlanSpendingAsync();

                if (await _localCacheHelper.IsPlanSpendingResponseCacheModelReady(response, cacheModel))
                {

                    var periodCount = _localStorageManager.Get<int>(LocalStorageConstants.LOCAL_STORAGE_PLAN_SPENDING_TRANSACTION_PERIOD_COUNT);

                    // cacheModel is null-checked before its arrays are indexed at [0]; each array
                    // must hold exactly one entry for the month titles to be used.
                    if (cacheModel != null && cacheModel.CurrentMonthTransactionInformation.Length == 1 &&
                        cacheModel.PreviousMonthTransactionInformation.Length == 1)
                    {
                        var currentMonth = cacheModel.CurrentMonthTransactionInformation[0].Month;
                        var lastMonth = cacheModel.PreviousMonthTransactionInformation[0].Month;

                        // The cached month name is compared with today's full month name from the
                        // "MMMM" format in the current culture. When they differ, tab 0 reads
                        // "Last month", tab 1 shows the cached month, and the count becomes 1, so
                        // Init later loads with 5 instead of 4.
                        if (!currentMonth.Equals(DateTime.Now.ToString("MMMM")))
                        {
                            TabsList[0].Title = $"Last month";
                            TabsList[1].Title = $"{currentMonth}";
                            _transactionSelectedTimePeriodCount = 1;
                        }
                        else
                        {
                            TabsList[1].Title = $"{currentMonth}";
                            TabsList[0].Title = $"{lastMonth}";
                        }

                        UpdateCurrentTransactionTimePeriodCount();
                    }
                    else
                    {
                        if (cacheModel == null)
                        {
                            // A null cache shows the error state and returns before any
                            // transaction load.
                            __isErrorVisible = true;
                            return;
                        }
                        else if (periodCount < 0 || periodCount > cacheModel.TransactionInformation.Length)
                        {
                            _transactionSelectedTimePeriodCount = 0;
                        }
                        else
                        {
                            _transactionSelectedTimePeriodCount = periodCount;

                            UpdateCurrentTransactionTimePeriodCount();
                        }
                    }
                }
                else
                {
                    // When the cache is not ready the count is 0, so Init loads with 4.
                    _transactionSelectedTimePeriodCount = 0;
                    TabsList[0].Title = $"Spending";
                    TabsList[1].Title = $"Income";
                }


                // Initial Loading
                if (_transactionSelectedTimePeriodCount == 0)
                {
                    __isErrorVisible = false;
                    _ = await TransactionInfoLoadingFuncAsync(4);
                }
                else
                {
                    __isErrorVisible = false;
                    _ = await TransactionInfoLoadingFuncAsync(5);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above lands here, and the tile shows
                // ErrorTryAgainLater with both ShowError and __isErrorVisible set.
                Logger.Log(ex.Message);
                ErrorMessage = UnitResources.ErrorTryAgainLater;
                ShowError = __isErrorVisible = true;
            }
        }
        #endregion

        #region -- Private helpers --

        private async void FocusedAction(object obj)
        {
            try
            {
                // obj is the IsFocused value boxed when the command ran; a false value makes the
                // action do nothing.
                var isKeyboardShown = (bool)obj;
                if (!isKeyboardShown)
                {
                    return;
                }

                if (!IsVisible)
                {
                    _layoutManager.AdjustToKeyboard(new List<View>(), false);
                    return;
                }

                // The wait runs before the active container's absolute location is read and passed
                // to AdjustToKeyboard with the correction margin.
                await Task.Delay(Tile.DeviceFocusedContainerDelayInMilliseconds);
                var contanier = TileTappedEvent.TileLayout.CurrentActiveVisualContainer as VisualElement;
                var location = contanier.GetAbsoluteLocation();

                _layoutManager.AdjustToKeyboard(location, Tile.DeviceFocusedContainerCorrectionMargin);
                // Each action clears the opposite flag, so a later focus clears IsUnfocused and a
                // later unfocus clears IsFocused.
                if (IsUnfocused) IsUnfocused = false;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
            }
        }

        private async void UnfocusedAction(object obj)
        {
            try
            {
                // obj was already evaluated when the command ran, so the 10 ms wait only delays
                // the layout reset.
                await Task.Delay(10);

                var isKeyboardShown = (bool)obj;

                if (isKeyboardShown)
                {
                    return;
                }

                _layoutManager.AdjustToKeyboard(new List<View>(), false);
                if (IsFocused) IsFocused = false;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
            }
        }

        private void HideKeyboard(object obj)
        {
            _keyboardService.HideKeyboard();
        }

        private async void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            try
            {
                // Waiting 100 ms and then polling every 400 ms while the layout manager is busy
                // means the flags change only after any running layout adjustment ends.
                await Task.Delay(100);

                while (_layoutManager.IsBusy)
                {
                    await Task.Delay(400);
                }

                if (e.IsVisible)
                {
                    IsFocused = true;
                }
                else
                {
                    // Refocusing the active container, waiting, then hiding the keyboard moves
                    // focus back to the tile before IsUnfocused is set; with no container the
                    // method only sets the flag.
                    if (TileTappedEvent.TileLayout.CurrentActiveVisualContainer != null)
                    {
                        TileTappedEvent.TileLayout.CurrentActiveVisualContainer.Focus();
                        await Task.Delay(Tile.DeviceFocusedContainerDelayInMilliseconds);
                        _keyboardService.HideKeyboard();
                    }
                    IsUnfocused = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
            }
        }
        #endregion
    }
}
