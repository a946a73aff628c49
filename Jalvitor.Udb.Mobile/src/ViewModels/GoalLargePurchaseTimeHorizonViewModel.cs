/*
 * Backs the large-purchase goal page of the enrollment wizard, which collects a goal date, the
 * item to buy and a goal amount. Text and focus commands from the entries run GoalAmountValidation
 * and publish its messages and validity flags. The two text handlers then recompute whether Next
 * is enabled from all three flags and the stored values. Next writes the values as answers 1 to 3
 * of the EnrollmentGoalLargePurchaseTimeHorizon sub-category into the locally stored
 * ApplicationPortfolio, then navigates to review or to the next wizard page. ApplyQueryAttributes
 * runs on arrival: when returning from review it reloads the portfolio and prefills the entries,
 * and otherwise it only pushes the wizard titles.
 */
#region using block
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Linq;
using DIPS.Xamarin.UI.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Rg.Plugins.Popup.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
#endregion

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class GoalLargePurchaseTimeHorizonViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Boolean

        private bool _isItemPurchaseVisible;
        /// <summary>
        /// Set only through IsGoalDateValid; the text handlers read it when they decide
        /// NextButtonEnabled.
        /// </summary>
        private bool _isGoalDateValid;
        private bool _datePickerFocused;
        private bool _isGoalAmountValid;
        private bool _isItemToPurchaseValid;
        /// <summary>
        /// Backing value of NextButtonEnabled, written only by the enablement checks in the two
        /// text handlers.
        /// </summary>
        private bool _isEnableNextButton;
        #endregion

        #region DateTime
        /// <summary>
        /// Null until a date is chosen or restored from the portfolio's first goal; its string form
        /// is saved as answer 1.
        /// </summary>
        private DateTime? _goalDate;
        #endregion        

        #region View Model Reference
        /// <summary>
        /// Loaded only on the return-from-review path by GetOrCreateEnrollmentObject;
        /// InitializeEntryValues reads it, so it must be loaded before that runs.
        /// </summary>
        private ApplicationPortfolio _applicationPortfolio;
        #endregion

        #region String
        //Bind your Entry Componet's Text property to these properties.
        private string _GLPGoalDateDatePickerErrorLabel;
        /// <summary>
        /// Saved as answer 2 and restored from answer 2 of the same sub-category.
        /// </summary>
        private string _itemToPurchase;
        private string _itemToPurchaseErrorLabel;
        /// <summary>
        /// Raw entry text, saved unchanged as answer 3 and restored from answer 3.
        /// </summary>
        private string _goalAmount;
        private string _goalAmountErrorPlaceholder;
        #endregion
              
        #region Commands

        public bool DatePickerFocused
        {
            set
            {
                _datePickerFocused = value;
                RaisePropertyChanged(nameof(DatePickerFocused));
            }
        }
        /// <summary>
        /// The assigned value is ignored: any assignment makes the command manager create the
        /// command in the backing field, wired to its handler with the default can-execute check.
        /// The other command properties follow the same pattern.
        /// </summary>
        public ICommand AboutInfoTappedCommand
        {
            get => aboutInfoTappedCommand;
            set
            {
                _commandManager.SetCommand(ref aboutInfoTappedCommand, OnAboutInfoTappedCommand, _commandManager.CanCommandExecuteDefault);
            }
        }
        /// <summary>
        /// Write-only; its handler receives the entry text as the command parameter.
        /// </summary>
        public ICommand ItemToPurchaseTextCommand
        {
            set
            {
                _commandManager.SetCommand(ref itemToPurchaseTextCommand, OnItemToPurchaseTextCommand, _commandManager.CanCommandExecuteDefault);
            }
        }
        public ICommand GoalAmountTextCommand
        {
            set
            {
                _commandManager.SetCommand(ref goalAmountTextCommand, OnGoalAmountTextCommand, _commandManager.CanCommandExecuteDefault);
            }
        }
        public ICommand ButtonNextCommand
        {
            get => buttonNextCommand;
            set
            {
                _commandManager.SetCommand(ref buttonNextCommand, OnButtonNextCommand, _commandManager.CanCommandExecuteDefault);
            }
        }
        public ICommand GoalAmountFocusedCommand
        {
            set
            {
                _commandManager.SetCommand(ref goalAmountFocusedCommand, OnGoalAmountFocusedCommand, _commandManager.CanCommandExecuteDefault);
            }
        }
        public ICommand GoalAmountUnFocusedCommand
        {
            set
            {
                _commandManager.SetCommand(ref goalAmountUnFocusedCommand, OnGoalAmountUnFocusedCommand, _commandManager.CanCommandExecuteDefault);
            }
        }
        public ICommand ItemToPurchaseFocusedCommand
        {
            set
            {
                _commandManager.SetCommand(ref itemToPurchaseFocusedCommand, OnItemToPurchaseFocusedCommand, _commandManager.CanCommandExecuteDefault);
            }
        }
        public ICommand ItemToPurchaseUnFocusedCommand
        {
            set
            {
                _commandManager.SetCommand(ref itemToPurchaseUnFocusedCommand, OnItemToPurchaseUnFocusedCommand, _commandManager.CanCommandExecuteDefault);
            }
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Write-only; it raises a change notification on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        public bool NextButtonEnabled
        {
            set
            {
                _isEnableNextButton = value;
                RaisePropertyChanged(nameof(NextButtonEnabled));
            }
        }
        public string GoalAmountErrorPlaceholder
        {
            get => _goalAmountErrorPlaceholder;
            set
            {
                _goalAmountErrorPlaceholder = value;
                RaisePropertyChanged(nameof(GoalAmountErrorPlaceholder));
            }
        }
        public string ItemToPurchaseErrorLabel
        {
            get => _itemToPurchaseErrorLabel;
            set
            {
                _itemToPurchaseErrorLabel = value;
                RaisePropertyChanged(nameof(ItemToPurchaseErrorLabel));
            }
        }
        public string GoalAmount
        {
            get => _goalAmount;
            set
            {
                _goalAmount = value;
                RaisePropertyChanged(nameof(GoalAmount));
            }
        }

        
        public string ItemToPurchase
        {
            get => _itemToPurchase;
            set
            {
                _itemToPurchase = value;
                RaisePropertyChanged(nameof(ItemToPurchase));
            }
        }
        public DateTime? GoalDate
        {
            get => _goalDate;
            set
            {
                _goalDate = value;
                RaisePropertyChanged(nameof(GoalDate));
            }
        }
        public bool IsGoalDateValid
        {
            set
            {
                _isGoalDateValid = value;
                RaisePropertyChanged(nameof(IsGoalDateValid));
            }
        }


        /// <summary>
        /// Unlike the other setters, this one notifies only when the value actually changes.
        /// </summary>
        public bool IsItemPurchaseVisible
        {
            set
            {
                if (_isItemPurchaseVisible != value)
                {
                    _isItemPurchaseVisible = value;
                    RaisePropertyChanged(nameof(IsItemPurchaseVisible));
                }
            }
        }

        public bool IsItemToPurchaseValid
        {
            set
            {
                _isItemToPurchaseValid = value;
                RaisePropertyChanged(nameof(IsItemToPurchaseValid));
            }
        }
        public bool IsGoalAmountValid
        {
            get => _isGoalAmountValid;
            set
            {
                _isGoalAmountValid = value;
                RaisePropertyChanged(nameof(IsGoalAmountValid));
            }
        }

        public string GLPGoalDateDatePickerErrorLabel
        {
            get => _GLPGoalDateDatePickerErrorLabel;
            set
            {
                _GLPGoalDateDatePickerErrorLabel = value;
                RaisePropertyChanged(nameof(GLPGoalDateDatePickerErrorLabel));
            }
        }
        #endregion
        #region Enum for ErrorMethod

        public enum ErrorMethod
        {
            Initialize,
            OnButtonNextCommand
        }

        public ErrorMethod _errorMethod;
        #endregion
        #region  Nav param
        /// <summary>
        /// A parameter that is not a string becomes null through the as cast and is validated as
        /// such. The enablement check below reads the bound _goalAmount field, not this parameter.
        /// </summary>
        public void OnGoalAmountTextCommand(object value)
        {
            var entryText = value as string;
            IsGoalAmountValid = GoalAmountValidation.IsValidAmount(entryText);
            GoalAmountErrorPlaceholder = GoalAmountValidation.ValidationMessage;
            // Next is enabled only when all three validity flags hold and every value is present.
            // For example, a valid amount with an empty item keeps it false.
            if (_isGoalDateValid && _isGoalAmountValid && _isItemToPurchaseValid)
            {
                // A null GoalDate gives an empty string from Nullable ToString, so this term
                // requires a date to be set.
                NextButtonEnabled =  !string.IsNullOrEmpty(_goalAmount) && !string.IsNullOrEmpty(_itemToPurchase) && !string.IsNullOrEmpty(_goalDate.ToString());
            }
            else
            {
                NextButtonEnabled = false;
            }

        }
        /// <summary>
        /// This is async void, so the try/catch is the only place its failures surface, and they go
        /// to ShowGeneralError.
        /// </summary>
        async void OnButtonNextCommand(object obj)
        {
            try
            {
                _loadingService.ShowLoading();
                // The lambda edits the portfolio passed by ref, and the manager then saves or
                // updates the stored enrollment object.
                var localStorageStatus = await _localStorageManager.SaveOrUpdateEnrollmentObject<ApplicationPortfolio>(Infra.EnrollmentObjectWrapper, applicationPortfolio =>
                {
                    // The date goes through the combo setter as a one-element list with index 1.
                    // The item and amount use the single-answer setter with indexes 2 and 3, the
                    // same indexes InitializeEntryValues reads back.
                    _enrollmentFlowHelper.SetAnswerSubCategoryCombo(ref applicationPortfolio, _applicationProperties.EnrollmentGoalLargePurchaseTimeHorizon, new List<ApplicationPortfolioAnswer> { new ApplicationPortfolioAnswer(_goalDate.ToString(), 1) });

                    //Page 1 "Items you wish to purchase"
                     _enrollmentFlowHelper.SetAnswerSubCategory(ref applicationPortfolio, _applicationProperties.EnrollmentGoalLargePurchaseTimeHorizon,  new ApplicationPortfolioAnswer(_itemToPurchase, 2));
                    
                    _enrollmentFlowHelper.SetAnswerSubCategory(ref applicationPortfolio, _applicationProperties.EnrollmentGoalLargePurchaseTimeHorizon, new ApplicationPortfolioAnswer(_goalAmount, 3));
                });
                _loadingService.HideLoading();

                // Any other status leaves the user on this page, with no navigation and no
                // message.
                if (localStorageStatus is LocalStorageStatus.Success)
                {
                    // HasFinishedSection picks the destination, and its NextStep is passed on
                    // under the key nameof(NextStepResult).
                    var nextStepResult = await _enrollmentFlowHelper.HasFinishedSection();

                    if (nextStepResult.CompletedSection)
                    {
                       // Navigate to Review and Save Screen.
                       await _navigationService.PushAsync<GoalReviewAndSaveViewModel>((nameof(NextStepResult),nextStepResult.NextStep));
                    }
                    else
                    {
                        // Navigate to the next Page of Wizard.
                        await _navigationService.PushAsync<QuestionWizardPageViewModel>((nameof(NextStepResult), nextStepResult.NextStep));
                    }
                }
            }
            catch (Exception e)
            {
                _dialogService.ShowGeneralError(e);
            }
        }
        /// <summary>
        /// Opens the info page; navigation failures are shown through the general error dialog.
        /// </summary>
        async void OnAboutInfoTappedCommand(object obj)
        {
            try
            {
                await _navigationService.PushAsync<GoalLargePurchaseInfoViewModel>();
            }
            catch (Exception e)
            {
                _dialogService.ShowGeneralError(e);
            }
        }

        /// <summary>
        /// Focusing shows the empty-field message and marks the amount invalid. It does not touch
        /// NextButtonEnabled, which only the text handler recomputes.
        /// </summary>
        private void OnGoalAmountFocusedCommand(object value)
        {
            GoalAmountErrorPlaceholder = GoalAmountValidation.ErrorIsEmpty;
            IsGoalAmountValid = false;
        }
        /// <summary>
        /// Revalidates the stored _goalAmount on leaving the entry. Unlike the text handler, this
        /// reads ValidationMessage before the validation call runs.
        /// </summary>
        private void OnGoalAmountUnFocusedCommand(object value)
        {
            GoalAmountErrorPlaceholder = GoalAmountValidation.ValidationMessage;
            IsGoalAmountValid = GoalAmountValidation.IsValidAmount(_goalAmount);
        }


        /// <summary>
        /// Mirrors OnGoalAmountTextCommand for the item name, using IsValidName. Because both share
        /// GoalAmountValidation, ValidationMessage reflects whichever validation ran last.
        /// </summary>
        public void OnItemToPurchaseTextCommand(object value)
        {
            var entryText = value as string;
            IsItemToPurchaseValid = GoalAmountValidation.IsValidName(entryText);
            ItemToPurchaseErrorLabel = GoalAmountValidation.ValidationMessage;
            if (_isGoalDateValid && _isGoalAmountValid && _isItemToPurchaseValid)
            {
                NextButtonEnabled = !string.IsNullOrEmpty(_goalAmount) && !string.IsNullOrEmpty(_itemToPurchase) && !string.IsNullOrEmpty(_goalDate.ToString());
            }
            else
            {
                NextButtonEnabled = false;
            }
          
        }
        /// <summary>
        /// Focusing shows the empty-field message and marks the item invalid, without recomputing
        /// NextButtonEnabled.
        /// </summary>
        private void OnItemToPurchaseFocusedCommand(object value)
        {
            ItemToPurchaseErrorLabel = GoalAmountValidation.ErrorIsEmpty;
            IsItemToPurchaseValid = false;
        }
        /// <summary>
        /// Revalidates the stored _itemToPurchase; again the message is read before IsValidName
        /// runs.
        /// </summary>
        private void OnItemToPurchaseUnFocusedCommand(object value)
        {
            ItemToPurchaseErrorLabel = GoalAmountValidation.ValidationMessage;
            IsItemToPurchaseValid = GoalAmountValidation.IsValidName(_itemToPurchase);
            
        }
        #endregion
        #region Private variables
        /// <summary>
        /// Services kept for this page's own handlers; the constructor also passes most of them to
        /// the base.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly ICommandManager _commandManager;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ICacheService _cacheService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        private ICommand aboutInfoTappedCommand;
        private ICommand itemToPurchaseTextCommand;
        private ICommand goalAmountTextCommand;
        private ICommand buttonNextCommand;
        private ICommand goalAmountFocusedCommand;
        private ICommand goalAmountUnFocusedCommand;
        private ICommand itemToPurchaseFocusedCommand;
        private ICommand itemToPurchaseUnFocusedCommand;
        #endregion

        /// <summary>
        /// Forwards the shared services to EnrollmentBaseViewModel and stores references here.
        /// cacheService and refreshTokenHelper are kept only in this class.
        /// </summary>
        public GoalLargePurchaseTimeHorizonViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IRefreshTokenHelper refreshTokenHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _enrollApiHandler = enrollApiHandler;
            _localStorageManager = localStorageManager;
            _cacheService = cacheService;
            _mainThreadService = mainThreadService;
            _progressDialogService = progressDialogService;
            _refreshTokenHelper = refreshTokenHelper;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }
        #region Overrides
        public override void Initialize()
        {
            base.Initialize();
        }

        public override void InitializeCommands()
        {
            base.InitializeCommands();
        }
        #endregion

        /// <summary>
        /// Async attribute for implement answer page 1
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Page language resources are loaded before the query is handled.
            await _resourceManager.LoadGoalLargePurchaseTimeHorizonLanguage();

            // The query must contain the NextStepResult key, since the dictionary indexer throws
            // KeyNotFoundException when it is absent.
            string queryType = query[Constants.ViewSwitcherNavigationParameters.NextStepResult];
            // Titles are fetched up front, though only the non-review path uses them.
            var titlesList = await _localStorageManager.GetWizardTitlesList();

            // Each assignment is marshalled through MainThread because it raises bound property
            // notifications. Only non-empty stored values overwrite the entries, so empty answers
            // leave the current text as it is.
            void InitializeEntryValues()
            {
                var subtitle = _enrollmentFlowHelper.GetAnswerSubCategoryValueOrStringIfNullOrEmpty(_applicationPortfolio, _applicationProperties.EnrollmentGoalLargePurchaseTimeHorizon, 2);
                if (!string.IsNullOrEmpty(subtitle))
                {
                    _mainThreadService.MainThread(() =>
                    {
                        ItemToPurchase = subtitle;
                    });
                }
                
                var goalAmount = _enrollmentFlowHelper.GetAnswerSubCategoryValueOrStringIfNullOrEmpty(_applicationPortfolio, _applicationProperties.EnrollmentGoalLargePurchaseTimeHorizon, 3);
                if (!string.IsNullOrEmpty(goalAmount))
                {
                    _mainThreadService.MainThread(() =>
                    {
                        GoalAmount = goalAmount;
                    });
                    
                }

                // The date is restored from the portfolio's first goal record, not from answer 1.
                // With no goal record, GoalDate keeps its value.
                var applicationGoalDate = _applicationPortfolio.AppPortfolioGoal.FirstOrDefault();

                if (applicationGoalDate != null)
                {
                    _mainThreadService.MainThread(() =>
                    {
                        GoalDate = applicationGoalDate.GoalDate;
                    });
                   

                }
            }
            
            // True only when the passed step equals the enum name of NextStep.Review; for example,
            // "Review" selects the prefill path.
            bool fromReviewAndSave = (query.ContainsKey(Constants.ViewSwitcherNavigationParameters.NextStepResult)
                    && queryType == NextStep.Review.ToString());

            if (fromReviewAndSave)
            {
                // The loading indicator is shown and hidden on the main thread, because this
                // method may continue off it after the awaits.
                _mainThreadService.MainThread(() =>
                {
                    _loadingService.ShowLoading();
                });
                
                // The ref argument loads the stored or newly created portfolio into
                // _applicationPortfolio for InitializeEntryValues.
                var localStorageStatus = await _localStorageManager.GetOrCreateEnrollmentObject(EnrollmentObjectWrapper, ref _applicationPortfolio, enrollmentApi: _enrollApiHandler);
                _mainThreadService.MainThread(() =>
                {
                   _loadingService.HideLoading(); 
                });
                

                // When loading fails, the entries keep their current values.
                if (localStorageStatus is LocalStorageStatus.Success)
                {
                    InitializeEntryValues();
                }

                // Returning here means the wizard titles are not set on the review path.
                return;
            }

            // An empty titles list leaves the progress dialog as it is.
            if (titlesList.Any())
            {
                await _progressDialogService.SetWizardTitles(titlesList);
            }
        }

    }
}
