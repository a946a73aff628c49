/*
 * View model for an enrollment step about an investment objective: it exposes bindable lists,
 * texts, a back-page type and a next-button flag, each raising a property change only when the
 * value differs. Initialize builds NextCommand and then starts InitializeAsync without awaiting
 * it, so Initialize returns before that work completes. Shell navigation calls
 * ApplyQueryAttributes with query values, which are copied into _jalvitorType, _jointMemberCode
 * and _jointMemberSSN. Failures in each method go to HandleException with className and the
 * current _errorMethod tag.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Collections.Generic;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using GeneralConstants = Jalvitor.Udb.Mobile.Core.ViewModels.GeneralConstants;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ApplicationDetailsObjectiveViewModel
        : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Fields

        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private ObservableCollection<JalvitorSelectorCardItem> _investmentObjectiveTypeList;
        private ObservableCollection<JalvitorSelectorCardItem> _accountTypeSelected;
        private bool _isEnableNextButton;
        private Udb.Models.Enrollment.Catalog.TradingSecurities.InvestmentProfileCatalog catalog;
        private string _headerTitle;
        private string _description;
        private Type _backPageViewModel;
        private Udb.Models.Enrollment.Catalog.SimpleCatalog _investmentType;

        #endregion

        #region Properties

        /// <summary>
        /// Names reported as the failing method in error handling; the value is kept in
        /// _errorMethod and converted with ToString when an exception is handled.
        /// </summary>
        public enum ErrorMethod
        {
            Initialize,
            InitializeAsync,
            NextAsync
        }
        /// <summary>
        /// Holds whichever tag was assigned last, so a handled exception reports that tag even if
        /// another method failed; for example, after InitializeCommands runs it reads NextAsync
        /// until InitializeAsync faults.
        /// </summary>
        public ErrorMethod _errorMethod;
        /// <summary>
        /// The setter compares references, so changing items inside the same collection raises no
        /// PropertyChanged here; the ObservableCollection raises its own collection-change events
        /// for that.
        /// </summary>
        public ObservableCollection<JalvitorSelectorCardItem> InvestmentObjectiveTypeList
        {
            get => _investmentObjectiveTypeList;
            set
            {
                if (_investmentObjectiveTypeList == value)
                    return;

                _investmentObjectiveTypeList = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<JalvitorSelectorCardItem> AccountTypeSelected
        {
            get => _accountTypeSelected;
            set
            {
                if (_accountTypeSelected == value)
                    return;

                _accountTypeSelected = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Raises PropertyChanged only on a real true/false change, so repeated assignments of the
        /// same value cause no UI refresh.
        /// </summary>
        public bool IsEnableNextButton
        {
            get => _isEnableNextButton;
            set
            {
                if (_isEnableNextButton == value)
                    return;

                _isEnableNextButton = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// String == compares by value, so assigning equal text from a new string instance does not
        /// notify.
        /// </summary>
        public string HeaderTitle
        {
            get => _headerTitle;
            set
            {
                if (_headerTitle == value)
                    return;

                _headerTitle = value;
                OnPropertyChanged();
            }
        }

        public string InvestmentObjectiveDescription
        {
            get => _description;
            set
            {
                if (_description == value)
                    return;

                _description = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Holds a view model Type rather than an instance.
        /// </summary>
        public Type BackPageViewModel
        {
            get => _backPageViewModel;
            set
            {
                if (_backPageViewModel == value)
                    return;

                _backPageViewModel = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Commands
        private ICommand _nextCommand;

        /// <summary>
        /// All services go to the base class; only navigation and resources are also kept here for
        /// this class's own use.
        /// </summary>
        public ApplicationDetailsObjectiveViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
        }
        public ICommand NextCommand
        {
            get => _nextCommand;
            private set => _nextCommand = value;
        }
        #endregion

        #region Constructors
        #endregion

        #region Methods

        public sealed override void Initialize()
        {
            try
            {
                InitializeCommands();
                // SafeFireAndForget runs the task without awaiting; its exceptions arrive in this
                // callback, not in the catch below, which only sees synchronous failures such as
                // those from InitializeCommands.
                InitializeAsync().SafeFireAndForget(ex =>
                {
                    // Sets the tag before reporting, so the asynchronous failure is logged under
                    // InitializeAsync.
                    _errorMethod = ErrorMethod.InitializeAsync;
                    ex.HandleException(className, _errorMethod.ToString());
                });
            }
            catch (Exception ex)
            {
                ex.HandleException(className, _errorMethod.ToString());
            }
        }

        public sealed override void InitializeCommands()
        {
            try
            {
                _errorMethod = ErrorMethod.NextAsync;
                // With allowsMultipleExecutions false, the toolkit AsyncCommand reports it cannot
                // execute while a run is in progress, so a double tap does not start NextAsync
                // twice.
                NextCommand = new AsyncCommand(async () => await NextAsync(), allowsMultipleExecutions: false);
            }
            catch (Exception ex)
            {
                ex.HandleException(className, _errorMethod.ToString());
            }
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // Each key is checked first so a missing key leaves the earlier value in place
                // instead of throwing KeyNotFoundException.
                if (query.ContainsKey(GeneralConstants.JALVITOR))
                {
                    _jalvitorType = query[GeneralConstants.JALVITOR];
                }
                if (query.ContainsKey(GeneralConstants.TRIBE))
                {
                    _jointMemberCode = query[GeneralConstants.TRIBE];
                }
                if (query.ContainsKey(GeneralConstants.TRIBESSN))
                {
                    _jointMemberSSN = query[GeneralConstants.TRIBESSN];
                }
            }
            catch (Exception ex)
            {
                // A failure here, such as a null query, is reported and the user is sent back to
                // the root page.
                ex.HandleException(className, _errorMethod.ToString());
                // The returned task is not awaited, so this method returns before the navigation
                // finishes.
                _navigationService.PopToRootAsync();
            }
        }
        #endregion
    }
}
