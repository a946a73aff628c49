/*
 * The view model fills a savings and investing transaction list in two passes. First it shows
 * whatever plan data is cached locally. Then it asks the API for fresh data using the account ids
 * found in that cache, maps the reply, writes it back to the cache, and redraws only when the
 * result differs from the cached copy. Keyboard events from the keyboard service set the focus and
 * visibility flags. Any exception during loading shows a try-again message, and both paths hide
 * the loading overlay on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Xamarin.Essentials;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class SavingAndInvestingTransactionViewModel : TransactionViewModel
    {
        #region Private Fields

        private readonly ILayoutManager _layoutManager;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IPlanSavingAndInvestingApiHandler _planSavingAndInvestingApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IMainThreadService _mainThreadService;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly IKeyboardService _keyboardService;

        private List<string> _accountIds;
        private bool _isFocused;
        private bool _isUnfocused;

        #endregion




        #region Public Properties
        public bool IsFocused { set; get; }
        public bool IsUnfocused { set; get; }
        public bool IsKeyboardVisible { set; get; }


        #endregion




        #region Commands
        public ICommand TransactionTimePeriodChangedCommand { set; get; }
        public ICommand FocusedCommand { set; get; }
        public ICommand UnfocusedCommand { set; get; }

        #endregion



        #region Public Methods

        /// <summary>
        /// Callers cannot await an async void method, so everything runs inside the try block and
        /// no exception leaves this method.
        /// </summary>
        public override async void Init()
        {
            try
            {
                base.Init();

                _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;

                PlanSavingAndInvestingResponseDataModel response = await LoadInitialDataAsync();

                // The cached model, which is null when nothing has been stored yet, is rendered
                // before the network call so the list can appear without waiting for the API.
                RefreshAllData(response, null);

                bool hasUpdated = await LoadUpdatedInitialDataAsync(response);

                // The merged model is read back from the cache rather than taken from the update
                // step, because that step stores its merged result in the cache and returns only a
                // flag.
                if(hasUpdated)
                    RefreshAllData(await _localCacheHelper.GetCache<PlanSavingAndInvestingResponseDataModel>(null), null);

                // This is checked after both passes, so an empty cache followed by a non-empty API
                // reply still counts as having content.
                HasNoContent = TransactionList.Count == 0;
                _mainThreadService.BeginInvokeOnMainThread(
                    () => LoadingOverlayHelper.HideLoadingOverlay());
            }
            catch(Exception ex)
            {
                ErrorMessage = UnitResources.ErrorTryAgainLater;
                ShowError = true;
                // The failure may happen before the list is built, so a null list also counts as
                // no content.
                HasNoContent = TransactionList == null || TransactionList.Count == 0;
                _mainThreadService.BeginInvokeOnMainThread(
                    () => LoadingOverlayHelper.HideLoadingOverlay());
            }
        }

        private async Task<PlanSavingAndInvestingResponseDataModel> LoadInitialDataAsync()
        {
            return await _localCacheHelper.GetCache<PlanSavingAndInvestingResponseDataModel>(null);
        }

        private async Task<bool> LoadUpdatedInitialDataAsync(PlanSavingAndInvestingResponseDataModel oldResponse)
        {
            // With no cached plans, null is sent as the account ids. Otherwise the ids are built
            // from the cached plan accounts.
            string accountIds = oldResponse?.SavingAndInvestingPlans == null
                ? null
                : SavingAndInvestingPlanAccountModel.GetAccountIds(oldResponse.SavingAndInvestingPlans.SavingAndInvestingAccounts);

            PlanSavingAndInvestingResponse response = await _planSavingAndInvestingApiHandler.GetPlanSavingAndInvestingAsync(
               accountIds, false);

            PlanSavingAndInvestingResponseDataModel newResponse = await SavingAndInvestingPlanModel.MapAsync(
                response.savingAndInvestingPlans);

            // The result is true when nothing was cached, or when the comparison finds a mismatch.
            // For example, a cached model with one differing value gives a match of false and
            // hasUpdated of true.
            bool hasUpdated = oldResponse == null || !await CompareDataAsync(oldResponse, newResponse);

            // Settlements are merged from the old model only after the comparison, so the merged
            // values never affect whether an update is reported.
            if (oldResponse != null)
                newResponse.UpdateAndOverwriteSettlements(oldResponse);

            _localCacheHelper.SetCache(newResponse);

            return hasUpdated;
        }

        /// <summary>
        /// A method to compare new and old data and its values
        /// Do note that it will return false if any value doesn't match
        /// </summary>
        /// <param name="oldResponse">The old model that will be compared</param>
        /// <param name="newResponse">The new model that has been processed for comparisons</param>
        /// <returns><c>true</c>if all the data on the model is the same</returns>
        private async Task<bool> CompareDataAsync
        (
            PlanSavingAndInvestingResponseDataModel oldResponse,
            PlanSavingAndInvestingResponseDataModel newResponse
        )
        {
            // The whole comparison is delegated to the old model's own matching logic.
            bool hasMatch = await oldResponse.HasMatchAsync(newResponse);

            return hasMatch;
        }

        #endregion




        #region Private Methods

        private void FocusedAction(object obj)
        {
        }

        private void UnfocusedAction(object obj)
        {
        }


        private void HideKeyboard(object obj)
        {
        }

        private void KeyboardService_KeyboardChanged(object sender, Utilities.Events.KeyboardEventArgs e)
        {
            // A hidden keyboard marks the field as unfocused. A shown keyboard changes only the
            // visibility flag and leaves IsFocused unchanged.
            if (e.Visibility == KeyboardVisibility.Hidden)
            {
                IsUnfocused = true;
                IsFocused = false;
            }

            // Any visibility other than Shown, including Hidden, sets this flag to false.
            IsKeyboardVisible = e.Visibility == KeyboardVisibility.Shown; 
        }


        #endregion











    }
}
