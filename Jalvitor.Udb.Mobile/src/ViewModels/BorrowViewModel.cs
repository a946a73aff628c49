/*
 * Runs the loans screen. OnAppearing loads the cached loan accounts, sets the default state when
 * there are none, restores the filter and, for any flow other than 4, rebuilds the full listing
 * when KeepData holds and loans exist. OnDisplayDefaultState keeps the placeholder in the current
 * section's list in step with that state. It also toggles _secondaryBarWorking, which decides
 * whether IsBarEnabled may change the footer. OnDisappearing clears the cache, the loan lists and
 * the menus unless KeepData is set.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Styles;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class BorrowViewModel : VerticalBaseViewModel<BorrowAccountResponseDataModel, BorrowAccountResponse>, IQueryAttributable
    {
        #region --- Query Attributes ---

        /// <summary>
        /// Gate for IsBarEnabled: OnDisplayDefaultState sets it false when the default state shows
        /// and true when it goes, and SecondaryBarWorking can set it directly.
        /// </summary>
        private bool _secondaryBarWorking;

        public BorrowViewModel(ILayoutManager layoutManager, IVerticalsHelpers verticalsHelpers, IPreferencesService preferencesService, ISecurityService securityService, IErrorService errorService, INavigationService navigationService, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, IResourceManager resourceManager, IRIAHelper rIAHelper, INightlyMaintenanceService nightlyMaintenanceService)
            : base(layoutManager, verticalsHelpers, preferencesService, securityService, errorService, navigationService, listAlertBannerHelper, mainThreadService, resourceManager, rIAHelper, nightlyMaintenanceService)
        {
        }

        /// <summary>
        /// Write-only and inverted. With the gate open, true hides the footer and false shows it.
        /// With the gate closed the value is dropped: after the default state appears, writing true
        /// leaves IsFooterVisible unchanged.
        /// </summary>
        public bool IsBarEnabled
        {
            set
            {
                if (_secondaryBarWorking)
                {
                    IsFooterVisible = !value;
                }
            }
        }

        /// <summary>
        /// Flow code read by OnAppearing, where 4 skips the reload; OnDisappearing resets it to 0.
        /// </summary>
        public int CheckFlow
        {
            set
            {
                _checkingFlow = value;
            }
        }

        public bool SecondaryBarWorking { set => _secondaryBarWorking = value; }
        #endregion

        #region --- Overiden Methods ---

        public sealed override void Initialize()
        {

        }

        public sealed override void InitializeCommands()
        {

        }

        public sealed override async void OnDisappearing()
        {
            base.OnDisappearing();

            // Keeping data leaves the lists, the cache and the menus for the next OnAppearing.
            if (KeepData)
                return;

            CachedAccounts = null;
            Collections?.Clear();
            all_Loans?.Clear();
            Real_Estate?.Clear();
            Consumer_Home_Improvment?.Clear();
            Line_Of_Credit?.Clear();
            _checkingFlow = 0;
            IsRefreshing = false;
            IsBusy = false;
            // Unlike the bank screen, the menu segments are cleared too, so none exist until Menus
            // is assigned again.
            Menus?.Clear();
        }

        public sealed override async void OnAppearing()
        {
            base.OnAppearing();

            // The result sets DisplayDefaultState next: true for zero loans, false otherwise.
            _borrowAccounts = await GetCachedAccount();
            // No loan: the placeholder shows, its button opens the offers.
            if (DisplayDefaultState = _borrowAccounts.Accounts.Count == 0)
                CreateDefaultPlaceholderItems();

            // Here the filter is restored before the reload rather than after it.
            DisplayExistingFilterSelection();

            // Flow 4 keeps the list as it is. Otherwise, for example, flow 0, KeepData true and 1
            // loan call SeeAllAccountAsync with an empty string and true.
            if (_checkingFlow == 4)
            { }
            else
            {
                if (_borrowAccounts != null && _borrowAccounts?.Accounts?.Count > 0 && KeepData)
                    await SeeAllAccountAsync(string.Empty, true);
            }
        }

        public sealed override void CreateMenuOptions()
        {
            // The real estate segment starts checked and the other two do not; each segment runs
            // its own command.
            var options = new List<SegmentedControlItem>
            {
                new SegmentedControlItem { IsChecked = true, Title = Dictionary.BorrowDictionary.RealEstate, Command = OnlyRealEstateLoansCommand },
                new SegmentedControlItem { IsChecked = false, Title = Dictionary.BorrowDictionary.RealtyHomeImprovement, Command = OnlyConsumerHomeImpCommand},
                new SegmentedControlItem { IsChecked = false, Title = Dictionary.BorrowDictionary.AllOtherLoans, Command = OnlyLineOfCreditsCommand}
            };

            Menus = options;
        }

        public sealed override void CreateDefaultPlaceholderItems()
        {
            // Its button runs GoToPromos; HasPlaceholderItems stays false.
            DefaultPlaceholderItems = new PlaceholderItem
            {
                Title = "You Don't Have Any Loan yet, take a look of our best offer  ",
                Detail = "Learner more",
                ButtonContent = "See more",
                Command = GoToPromos,
                Icon = FontAwesomeIcons.InfoCircle,
                Color = AppStyles.Primary
            };

            HasPlaceholderItems = false;
        }

        /// <summary>
        /// After the base handler runs, this adds or removes the placeholder in the list keyed by
        /// _sidingTitle and flips the footer gate to match.
        /// </summary>
        public sealed override void OnDisplayDefaultState(bool value)
        {
            base.OnDisplayDefaultState(value);

            if (value)
            {
                // The key check skips a section that does not exist. The Contains check keeps the
                // placeholder from being added twice when the default state is raised again.
                if (Collections.ContainsKey(_sidingTitle))
                {
                    if (!Collections[_sidingTitle].Contains(DefaultPlaceholderItems))
                        Collections[_sidingTitle].Add(DefaultPlaceholderItems);
                }
                SecondaryBarWorking = false;
            }
            else
            {
                if (Collections.ContainsKey(_sidingTitle))
                {
                    if (Collections[_sidingTitle].Contains(DefaultPlaceholderItems))
                        Collections[_sidingTitle].Remove(DefaultPlaceholderItems);
                }
                // Loans are present, so the placeholder is gone and IsBarEnabled may drive the
                // footer again.
                SecondaryBarWorking = true;
            }

        }

        #endregion

        #region --- ApplyQueryAttributes ---

        /// <summary>
        /// Meets IQueryAttributable; the query values are not read here.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {

        }

        #endregion

        #region --- Private Helpers ---

        private void CacheMakePaymentData()
        {

        }

        #endregion

    }
}
