/*
 * Shows the current mailing address of the default user for a card-order screen. Navigation first
 * hands in an AccountID through ApplyQueryAttributes. When the page appears, OnAppearing shows a
 * loader, refreshes UDB data from the server and then reads the cached UDB response. It picks the
 * cached user whose id matches the default UDB user's id and copies that user's street into
 * Address1 and city/state/zip into Address2. Any exception along that path is caught, and the
 * loader is closed on both outcomes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    public sealed partial class OrderDebitCardViewModel : BaseViewModel, IQueryAttributable
    {
        #region Constants
        private const string _alertTitleKey = "OrderDebitCardAlertTitle1";
        private const string _alertMsgKey = "OrderDebitCardAlertMsg1";
        private const string _alertOkKey = "OkText";
        #endregion

        #region Private Fields
        private readonly INavigationService _navigationService;
        private readonly ICacheService _cacheService;
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IAlertService _alertService;
        private readonly IResourceManager _resourceManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly ILayoutManager _layoutManager;
        private readonly IPersonalInfoApiHandler _personalInfoApiHandler;

        private string _address1;
        private string _address2;
        private bool _isAddressOnfileSelected;
        private bool _isOtherOptionSelected;
        /// <summary>
        /// Holds its default of 0 until a query carries an AccountID value that the extension
        /// returns as non-null.
        /// </summary>
        private int _accountId;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        #endregion

        #region Public Properties
        public ICommand SubmitCommand { set; get; }
        public ICommand SelectOptionCommand { set; get; }

        public string Address1
        {
            get => _address1;
            set
            {
                _address1 = value;
            }
        }

        public string Address2
        {
            get => _address2;
            set
            {
                _address2 = value;
            }
        }

        /// <summary>
        /// Both selection flags are write-only here; their setters store the value and do nothing
        /// else.
        /// </summary>
        public bool IsAddressOnfileSelected
        {
            set
            {
                _isAddressOnfileSelected = value;
            }
        }

        public bool IsOtherOptionSelected
        {
            set
            {
                _isOtherOptionSelected = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// localCacheHelper is dereferenced for AppPalette in the base call, before any field is
        /// assigned, so passing a null helper fails construction.
        /// </summary>
        public OrderDebitCardViewModel(
            INavigationService navigationService,
            ICacheService cacheService,
            IDebitCardsApiHandler debitCardsApiHandler,
            ILoadingService loadingService,
            IAlertService alertService,
            IResourceManager resourceManager,
            INightlyMaintenanceService nightlyMaintenanceService,
            ICommandManager commandManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILocalCacheHelper localCacheHelper,
            ILayoutManager layoutManager,
            IPersonalInfoApiHandler personalInfoApiHandler) : base(localCacheHelper.AppPalette)
        {
            _layoutManager = layoutManager;
            _localCacheHelper = localCacheHelper;
            _navigationService = navigationService;
            _cacheService = cacheService;
            _debitCardsApiHandler = debitCardsApiHandler;
            _loadingService = loadingService;
            _alertService = alertService;
            _resourceManager = resourceManager;
            _commandManager = commandManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _personalInfoApiHandler = personalInfoApiHandler;
        }
        #endregion

        #region Methods
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A null result leaves _accountId unchanged, so a later navigation without AccountID
            // keeps the id from an earlier one.
            int? localAccountId = query.TryGetValue<int>("AccountID");
            if (localAccountId != null)
                _accountId = (int)localAccountId;
        }

        /// <summary>
        /// Being async void, this cannot be awaited by its caller: the try/catch below is the only
        /// handler for its exceptions, and the page can render before the address fields are
        /// filled.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                // The loader is shown before the first await, so it stays visible through both the
                // server refresh and the cache read.
                _loadingService.ShowLoader();

                //get UDB from server
                await GetUDBFromServer();

                //get UDB user
                var currentUdbResponse = await _cacheService.GetUDBFromCacheAsync();
                // The default user is fetched on its own and then matched by UDBUserId against the
                // cached UDBUserList. For example, a default id of 7 selects the cached entry
                // whose UDBUserId is 7.
                var defaultUDBUser = await _personalInfoApiHandler.GetDefaultUDBUser();
                // Find returns null when no cached user has that id. A null defaultUDBUser or a
                // null UDBUserList throws here instead, and control goes to the catch.
                var currentUdbUser = currentUdbResponse.UDBUserList.Find(x => x.UDBUserId == defaultUDBUser.UDBUserId);

                // With no matching user or no current address, Address1 and Address2 keep whatever
                // they held before.
                if (currentUdbUser != null && currentUdbUser.CurrentAddress != null)
                {
                    Address1 = currentUdbUser.CurrentAddress.Street1;
                    Address2 = currentUdbUser.CurrentAddress.CityStateZip;
                }
                // The loader is closed here on success and again in the catch, so it never stays
                // open after this method ends.
                _loadingService.CloseLoader();
            }
            catch
            {
                // Every exception is swallowed. Nothing is shown to the user from here, and the
                // address fields keep their earlier values.
                _loadingService.CloseLoader();
            }
        }
        #endregion
    }
}
