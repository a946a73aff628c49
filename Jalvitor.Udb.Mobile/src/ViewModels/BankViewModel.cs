/*
 * Runs the bank accounts screen. On appearing it loads the cached accounts and, when KeepData
 * holds and at least one account exists, rebuilds the full listing through SeeAllAccountAsync,
 * then restores the chosen filter. On disappearing it empties the cache and every deposit list
 * unless KeepData is set, so the next visit starts empty. CheckFlow and Accounts are only written
 * from outside: one steers the reload in OnAppearing, the other fills CachedAccounts.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Identity.Client.Models;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Styles;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Essentials;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class BankViewModel : VerticalBaseViewModel<BankAccountResponseDataModel, BankAccountsResponse>
    {
        public BankViewModel(ILayoutManager layoutManager, IVerticalsHelpers verticalsHelpers, IPreferencesService preferencesService, ISecurityService securityService, IErrorService errorService, INavigationService navigationService, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, IResourceManager resourceManager, IRIAHelper rIAHelper, INightlyMaintenanceService nightlyMaintenanceService)
            : base(layoutManager, verticalsHelpers, preferencesService, securityService, errorService, navigationService, listAlertBannerHelper, mainThreadService, resourceManager, rIAHelper, nightlyMaintenanceService)
        {
        }

        #region --- Query Attributes ---

        /// <summary>
        /// Write-only; stores the flow code that OnAppearing tests, where 3 skips the reload of
        /// accounts. OnDisappearing resets it to 0.
        /// </summary>
        public int CheckFlow
        {
            set
            {
                _checkingFlow = value;
            }
        }


        #endregion
        /// <summary>
        /// Write-only; passes the response straight to CachedAccounts, which OnDisappearing sets
        /// back to null when data is not kept.
        /// </summary>
        public BankAccountsResponse Accounts { set => CachedAccounts = value; }

        #region --- Overiden Methods ---


        public sealed override void Initialize()
        {

        }

        public sealed override void InitializeCommands()
        {

        }

        /// <summary>
        /// The method is async void, so the base handler runs first and the two awaits finish after
        /// control has gone back to the caller.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            base.OnAppearing();

            _bankAccounts = await GetCachedAccount();
            // Flow 3 leaves the list as it is. Any other flow reloads it when KeepData holds and
            // the cache has an account: for example, flow 0, KeepData true and 2 cached accounts
            // call SeeAllAccountAsync with an empty string and true.
            if (_checkingFlow == 3)
            { }
            else
            {
                if (_bankAccounts != null && _bankAccounts?.Accounts?.Count > 0 && KeepData)
                    await SeeAllAccountAsync(string.Empty, true);
            }

            // Runs on every path and after any reload has been awaited, so the filter shown
            // matches the list.
            DisplayExistingFilterSelection();
        }


        public sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            // With KeepData the lists and cache survive, so the next OnAppearing can rebuild from
            // them.
            if (KeepData)
                return;

            // Reset: the cache is dropped, each list is emptied if it exists, the flow goes back
            // to 0 and both busy flags are lowered.
            CachedAccounts = null;
            Collections?.Clear();
            all_Deposits?.Clear();
            active_Checkings?.Clear();
            active_Savings?.Clear();
            active_Cds?.Clear();
            _checkingFlow = 0;
            IsRefreshing = false;
            IsBusy = false;

        }

        public sealed override void CreateMenuOptions()
        {
            // Three segments, none checked at first; each one runs its own command when tapped.
            var options = new List<SegmentedControlItem>
            {
                new SegmentedControlItem { IsChecked = false, Title = Dictionary.BankDictionary.Checking, Command = OnlyCheckingsCommand},
                new SegmentedControlItem { IsChecked = false, Title = Dictionary.BankDictionary.Saving, Command = OnlySavingsCommand},
                new SegmentedControlItem { IsChecked = false, Title = Dictionary.BankDictionary.Deposit, Command = OnlyDepositsCommand}
            };

            Menus = options;
        }

        public sealed override void CreateDefaultPlaceholderItems()
        {
            // Its button runs NavigateToPromoCommand; HasPlaceholderItems is left false here.
            DefaultPlaceholderItems = new PlaceholderItem
            {
                Title = "You Don't Have Any Account yet, take a look of our best offer  ",
                Detail = "Learner more",
                ButtonContent = "See more",
                Command = NavigateToPromoCommand,
                Icon = FontAwesomeIcons.InfoCircle,
                Color = AppStyles.Primary
            };

            HasPlaceholderItems = false;
        }

        /// <summary>
        /// Only a cache container of bank account data clears the transaction cache; a parameter of
        /// any other type does nothing.
        /// </summary>
        public sealed override void OnNavigatingBack<TParam>(TParam parameter)
        {
            switch (parameter)
            {
                case ICacheContainerModel<BankAccountResponseDataModel> _:
                    {
                        TransactionCache?.ClearMemory();
                        return;
                    }
            }
        }
        #endregion
    }
}
