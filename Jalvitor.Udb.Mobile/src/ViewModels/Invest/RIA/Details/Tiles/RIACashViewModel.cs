/*
 * Builds the cash tile on an account detail screen. ReceiveParameters reads an optional cached
 * CashModel from the layout manager's parameters and sets the loading flag from it. It then
 * fetches available cash and a fresh cash model, wraps them in a CashTileModel and binds that as
 * Context. The move-money command created in InitializeCommands becomes the tile's button command
 * and navigates to the review-transfer route carrying the bound Context. InitializeCommands must
 * run before a tile is built, or the tile's ButtonCommand is null.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.IXDEZO;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Windows.Input;
using Account = Jalvitor.Udb.Models.IXDEZO.Account;
using JalvitorUdbCoreModels = Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.RIA;
using System.Threading.Tasks;
using JalvitorUdbCoreResources = Jalvitor.Udb.Mobile.Core.Resources;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using System;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    /// <summary>
    /// RIA's cash View model. Inherited class of <see cref="BaseViewModel"/> and <see cref="ILayoutManagerDetailsItemSupport"/> .
    /// </summary>
    public sealed class RIACashViewModel : BaseViewModel, ILayoutManagerDetailsItemSupport
    {
        #region Private Fields
        #region Private Readonly Fields Dependencies in constructor
        private readonly IMoveMoneyHelper _moveMoneyHelper;
        private readonly IResourceManager _resourceManager;
        /// <summary>
        /// Only stored and handed back through LayoutManagerDetailsItem; this class makes no calls
        /// on it.
        /// </summary>
        private readonly ILayoutManagerDetailsItem _layoutManagerDetailItem;
        private readonly IAvailableCashServiceApiHandler _availableCashServiceApiHandler;
        #endregion

        #region Private Members
        private ICommand _goToMoveMoneyCommand;
        bool _isDownloading;
        Account _account;
        ListItemPositionEnum _position;
        CashTileModel _context;
        private bool _isUpdating;
        #endregion
        #endregion Private Fields

        #region Public Properties
        /// <summary>
        /// Unlike the other properties, this setter raises no change notification, so assigning a
        /// new command later does not update existing bindings.
        /// </summary>
        public ICommand GoToMoveMoneyCommand { get => _goToMoveMoneyCommand; set => _goToMoveMoneyCommand = value; }
        public ILayoutManagerDetailsItem LayoutManagerDetailsItem { get => _layoutManagerDetailItem; }
        public ListItemPositionEnum Position { get => _position; set => SetProperty(ref _position, value); }
        public bool IsUpdating { get => _isUpdating; set => SetProperty(ref _isUpdating, value); }
        public bool IsDownloading { get => _isDownloading; set => SetProperty(ref _isDownloading, value); }
        /// <summary>
        /// Any value that is not a CashTileModel is stored as null, so the setter clears Context
        /// when given a different model type.
        /// </summary>
        public object Context { get => _context; set => SetProperty(ref _context, value as CashTileModel); }
        #endregion

        #region Public Methods

        /// <summary>
        /// Parameterized instantiation.
        /// </summary>
        public RIACashViewModel(
            IMoveMoneyHelper moveMoneyHelper,
            IResourceManager resourceManager,
            ILayoutManagerDetailsItem layoutManagerDetailItem,
            IAvailableCashServiceApiHandler availableCashServiceApiHandler)
        {
            _moveMoneyHelper = moveMoneyHelper;
            _resourceManager = resourceManager;
            _layoutManagerDetailItem = layoutManagerDetailItem;
            _availableCashServiceApiHandler = availableCashServiceApiHandler;
        }

        public sealed override void InitializeCommands()
        {
            // This is set here and exposed through a getter and setter, so views can bind to it
            // and assign it.
            _goToMoveMoneyCommand = new Command(async () =>
            {
                // The payload is whatever Context holds when the button is tapped, meaning the
                // bound CashTileModel rather than an Account, even though it is sent under the
                // AccountDetails key.
                await ShellNavigateIfNotBusyAsync(NavigationConstants.Invest.RIA.Details.ProductAccountDetail.ProductAccountDetailPathRouteGoToReviewTransfer,
                        new KeyValuePair<string, object>(NavigationConstants.Invest.RIA.Details.ProductAccountDetail.AccountDetails, Context));
            });
        }

        public void ReceiveParameters(Dictionary<string, object> parameters)
        {
            bool containsKey;

            // These notifications fire before any data work starts, so a reused tile re-reads its
            // current values right away instead of waiting for the background fetch.
            OnPropertyChanged(nameof(Position));
            OnPropertyChanged(nameof(IsDownloading));
            OnPropertyChanged(nameof(Context));

            // Only the key check happens here. The dictionary value itself is read later, inside
            // the background task.
            containsKey = parameters.ContainsKey(ViewModelParameterConstant.TileCachedListKey);
            // This runs off the UI thread; the cached CashModel, if present, drives the loading
            // state before the refresh.
            Task.Run(async () => await OnDataChangedAsync(async () =>
            {
                JalvitorUdbCoreModels.CashModel cachedModel;
                JalvitorUdbCoreModels.CashModel cashModel;

                // A missing key and a value of another type are handled the same way: cachedModel
                // stays null, and the tile shows its loading state.
                if (containsKey && parameters[ViewModelParameterConstant.TileCachedListKey] is JalvitorUdbCoreModels.CashModel m)
                    cachedModel = m;
                else
                    cachedModel = null;

                SetActiveSection(cachedModel);

                // Both flags passed to GetCashModelAsync inside this helper are true. The tile's
                // binding is replaced here whether or not the result matches the cache.
                cashModel = await GetModelAndSetBindingContextAsync();
                // When the fresh model matches the cached one, nothing more changes; otherwise the
                // loading state is updated from the fresh model.
                if (cashModel.HasAnyThatDffer(cachedModel) == false)
                    return;

                // Reached only when the fresh model differs from the cache. A non-null fresh model
                // clears IsDownloading.
                SetActiveSection(cashModel);
            }));
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The built tile is bound inside this method. Only the raw CashModel is returned, so the
        /// caller's comparison never sees the available cash amount.
        /// </summary>
        private async Task<JalvitorUdbCoreModels.CashModel> GetModelAndSetBindingContextAsync()
        {
            JalvitorUdbCoreModels.CashModel cashModel;
            CashTileModel thisTile;
            AvailableCashModel availableCashModel;
            // Starting at 0 means each failure path below leaves the amount at zero rather than
            // unassigned.
            decimal availableCash = 0;

            // Any failure fetching available cash is swallowed, so the tile still renders, showing
            // 0 as the amount.
            try
            {
                // A new, empty AvailableCashRequest is sent on every refresh; nothing from the
                // cached model or the account is put into it.
                availableCashModel = await _availableCashServiceApiHandler.GetAsync<AvailableCashModel>(new AvailableCashRequest());
                // A null response also yields 0, so no data and a real zero balance display the
                // same way.
                availableCash = availableCashModel != null ? availableCashModel.AvailableCash : 0;
            }
            catch (UDBHttpException) { }
            catch (Exception) { }

            // This call is outside the try block, so its exceptions propagate to
            // OnDataChangedAsync.
            cashModel = await _moveMoneyHelper.GetCashModelAsync(true, true);
            // The amount text, stock image and stock colour all come from the same availableCash
            // value, so a zero from a failed fetch shows the same way in all three.
            thisTile = new CashTileModel()
            {
                SourceOfFunds = _resourceManager.GetString(JalvitorUdbCoreResources.Keys.AccountKeys.SourceOfFunds),
                DestinationOfFunds = _resourceManager.GetString(JalvitorUdbCoreResources.Keys.AccountKeys.DestinationOfFunds),

                SourceOfFundsImage = cashModel.SourceOfFundsImage,
                DestinationOfFundsImage = cashModel.DestinationOfFundsImage,

                SourceOfFundsText = cashModel.SourceOfFundsText,
                DestinationOfFundsText = cashModel.DestinationOfFundsText,

                IsSourceOfFundsEnabled = cashModel.IsSourceOfFundsEnabled,
                IsDestinationOfFundsEnabled = cashModel.IsDestinationOfFundsEnabled,

                AvailableCash = Helper.StringFormatHelper.AmountFormatterRIA(availableCash),
                StockImageRIA = Helper.StockImageHelper.GetRIAAvailableCash(availableCash),
                StockColorRIA = Helper.StockImageHelper.GetRIAAvailableCashColor(availableCash),
                ButtonCommand = _goToMoveMoneyCommand
            };

            // Awaited before returning, so the caller's SetActiveSection runs only after this
            // binding step completes.
            await WhileNotBusyBindingContextAsync(thisTile);

            return cashModel;
        }

        /// <summary>
        /// Only IsDownloading changes here. Context and Position are left as they are.
        /// </summary>
        private void SetActiveSection(JalvitorUdbCoreModels.CashModel cashModel)
        {
            // IsDownloading is true only when no cash model is available.
            if (cashModel == null)
                IsDownloading = true;
            else
                IsDownloading = false;
        }
        #endregion
    }
}
