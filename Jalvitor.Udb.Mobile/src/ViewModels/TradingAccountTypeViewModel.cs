/*
 * Drives a page that shows a list of selector cards, refreshes the card titles each time the page
 * appears, and tracks which cards are selected. OnAppearing runs the base logic and then
 * GetTradingTypelst, which maps each card's CommandParameter to a FeatureType and fetches that
 * card's title through GetpropertyValue. InitializeCommands binds the four commands to async
 * handlers through the command manager, so the commands are null until it has run. TradingTypeList
 * must be assigned before the page appears, because both the title refresh and the selection
 * checks enumerate it without a null check.
 */
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class TradingAccountTypeViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Private Memebrs


        #region Dependencies


        #region Services

        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IEnrollApiHandler _enrollApiHandler;

        #endregion

        #region Helper

        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        #endregion
        private readonly ILoadingService _loadingService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        #endregion
        private readonly IResourceManager _resourceManager;

        /// <summary>
        /// This is the only service field that is not readonly, so it can be reassigned after
        /// construction.
        /// </summary>
        private IPreferencesService _preferencesService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;

        #region Records & Properties

        ObservableCollection<JalvitorSelectorCardItem> _tradingTypeList;
        ObservableCollection<JalvitorSelectorCardItem> _accountTypeSelected;
        bool _isEnableNextButton;
        /// <summary>
        /// This and _year start as empty strings rather than null, so their getters return null
        /// only if null is assigned.
        /// </summary>
        string _userName = "";
        string _year = "";

        #endregion

        #endregion

        #region Constructor

        #endregion

        #region Methods

        #endregion

        #region Additional Parameters And Their Handling 

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }

        }
        public string Year
        {
            get { return _year; }
            set { _year = value; }
        }

        #endregion

        #region Public Members

        #region Public Records & Properties
        /// <summary>
        /// Its members match the names of two methods in this class.
        /// </summary>
        public enum Errormethod
        {
            GetTradingTypelst,
            NextAsync



        }
        public ObservableCollection<JalvitorSelectorCardItem> TradingTypeList
        {
            get { return _tradingTypeList; }
            set { _tradingTypeList = value; }
        }
        public ObservableCollection<JalvitorSelectorCardItem> AccountTypeSelected
        {
            get { return _accountTypeSelected; }
            set { _accountTypeSelected = value; }
        }
        public bool IsEnableNextButton
        {
            get { return _isEnableNextButton; }
            set { _isEnableNextButton = value; }
        }

        /// <summary>
        /// new Errormethod() yields the value 0, which is the first member, so the field starts as
        /// GetTradingTypelst.
        /// </summary>
        public Errormethod errormethod = new Errormethod();

        /// <summary>
        /// All 17 dependencies are accepted, and 15 of them go to the base class. Only
        /// layoutManager and xamarinEssentialsService are kept here and not passed on. Five of them
        /// (udbManagerService, securityService, errorService, mainThreadService and
        /// progressDialogService) are passed to the base without being stored in a field here.
        /// </summary>
        public TradingAccountTypeViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ILayoutManager layoutManager, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _dialogService = dialogService;
            _alertService = alertService;
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _resourceManager = resourceManager;
            _preferencesService = preferencesService;
            _xamarinEssentialsService = xamarinEssentialsService;
        }

        public ICommand NextCommand { get; private set; }
        public ICommand MoreInfoTapCommand { get; private set; }
        public ICommand EnrollmentFooterSecuirtyCommand { get; private set; }
        public ICommand EnrollmentFooterOptionsCommand { get; private set; }
        #endregion

        #region Methods

        #region Helpers

        /// <summary>
        /// This method is async void, so callers cannot await it, and titles may still be updating
        /// after the method returns.
        /// </summary>
        public async void GetTradingTypelst()
        {
            await TradingTypeList.ForEachAsync(async jalvitorSelectorCardItem =>
            {
                // Enum.Parse is case-sensitive here and also accepts numeric strings. For example,
                // a CommandParameter of 2 becomes "2" and maps to the FeatureType whose value is
                // 2. A string that names no member throws ArgumentException, and a null
                // CommandParameter throws NullReferenceException at ToString.
                var featurType = (FeatureType)Enum.Parse(typeof(FeatureType), jalvitorSelectorCardItem.CommandParameter.ToString());

                // The property name is passed as the literal "Title", so the looked-up value is
                // keyed by the card's feature type and that name.
                jalvitorSelectorCardItem.Title = await GetpropertyValue(featurType, nameof(jalvitorSelectorCardItem.Title));
            });


        }

        #endregion

        public sealed override void Initialize()
        {
        }
        public sealed override void InitializeCommands()
        {
            NextCommand = _commandManager.CreateAsyncCommand(NextAsync);
            MoreInfoTapCommand = _commandManager.CreateAsyncGenericCommand<string>(MoreInfoTapAsync);
            EnrollmentFooterSecuirtyCommand = _commandManager.CreateAsyncCommand(EnrollmentFooterSecurityAsync);
            EnrollmentFooterOptionsCommand = _commandManager.CreateAsyncCommand(EnrollmentFooterOptionsAsync);
        }
        public sealed override void OnAppearing()
        {
            base.OnAppearing();
            // This runs after the base call on every appearance, so titles are fetched again each
            // time the page is shown.
            GetTradingTypelst();
        }
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {

        }

        private void SelectedTradingFeature()
        {
            // The button is enabled only if a single card is both selected and bound to
            // EnenableNextTrading. For example, one selected card with another TappedCommand plus
            // one unselected EnenableNextTrading card gives false.
            if (TradingTypeList.Any(x => x.IsSelected && x.TappedCommand == DashboardCommands.EnenableNextTrading))
                IsEnableNextButton = true;
            else
                IsEnableNextButton = false;
        }

        #region NextAsync
        private async void ContinueWithSelectedTypes()
        {
            // When verification fails, AccountTypeSelected keeps its previous value.
            if (!IsVerified())
                return;

            // A new collection is built on each call, so later additions to or removals from
            // TradingTypeList do not change the captured selection.
            AccountTypeSelected = new ObservableCollection<JalvitorSelectorCardItem>(TradingTypeList.Where(x => x.IsSelected).ToList());
        }
        async void SaveDigitalFormData()
        {
        }
        #endregion


        #endregion

        #endregion Methods  
    }
}
