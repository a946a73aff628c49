/*
 * View model for an enrollment page where the applicant picks result document types, uploads files
 * for them and deletes uploaded files. The constructor passes most of its services to
 * EnrollmentBaseViewModel and keeps its own references to them in private fields.
 * InitializeCommands builds the upload command through the injected command manager, gated by
 * SubmitButtonEnabled, and builds the delete command as a plain Xamarin.Forms command. The view
 * binds to ResultItemList, UploadedFileList, the visibility flags and the commands, and
 * ResultItemList must hold a collection before the upload command's CanExecute is first checked.
 */
#region Usings

using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Documents;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Jalvitor.FinancialPortal.Client.Services;
using Xamarin.Forms;
using Xamarin.Essentials;
#endregion

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class ResultDocumentUploadViewModel : EnrollmentBaseViewModel
    {
        #region Private Members  

        /// <summary>
        /// Every service field here except _jwtSecurityTokenHelper is filled from the matching
        /// constructor parameter and never reassigned afterwards.
        /// </summary>
        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILoadingService _loadingService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IDialogService _dialogService;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IErrorService _errorService;
        private readonly IJwtSecurityTokenHelper _jwtSecurityTokenHelper;
        private readonly IPreferencesService _preferencesService;
        private readonly IUdbManagerService _udbManagerService;
        private readonly ISecurityService _securityService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IProgressDialogService _progressDialogService;
        private readonly ICacheService _cacheService;
        private readonly IToastService _toastService;
        private readonly IEnrollApplicantDocumentApiHandler _enrollApplicantDocumentApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;

        /// <summary>
        /// Backing store for ResultItemList, the document types the user can select, each carrying
        /// its own collection of uploaded results.
        /// </summary>
        private ObservableCollection<ReviewDocumentModel> _resultItem;
        /// <summary>
        /// Backing store for UploadedFileList, the file entries of the enrollment Document model.
        /// </summary>
        private ObservableCollection<Models.Enrollment.Document> _uploadedFileList;
        private IEnumerable<Jalvitor.Udb.Models.Enrollment.Documents.Document> FinalDocumentList;
        private UploadDocResponse result;
        private JalvitorResult<List<Tuple<string, string>>> result1;
        private Models.Enrollment.Document fileUploadToAdd;
        private bool _pageVisibility;
        private bool _hideShowRecommended;
        private bool _hasTitleLabel;
        private bool _hasRighIcon;
        private int selectedIndex;

        /// <summary>
        /// CloseCommand, ButtonSubmitCommand and TryAgainCommand are not created in
        /// InitializeCommands and have public setters, so they hold null until something assigns
        /// them through those setters.
        /// </summary>
        ICommand closeCommand;
        Command<object> deleteCommand;
        ICommand uploadCommand;
        ICommand buttonSubmitCommand;
        ICommand tryAgainCommand;

        #endregion  

        /// <summary>
        /// The base call passes utmCodeService and applicationInfoHelper by name and leaves out
        /// cacheService, enrollApplicantDocumentApiHandler and xamarinEssentialsService, which only
        /// this class keeps.
        /// </summary>
        public ResultDocumentUploadViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IToastService toastService, IEnrollApplicantDocumentApiHandler enrollApplicantDocumentApiHandler, IXamarinEssentialsService xamarinEssentialsService, IUtmCodeService utmCodeService, Jalvitor.Udb.Mobile.Core.Interfaces.DataService.IEnrollmentInfoHelper applicationInfoHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService, toastService, utmCodeService: utmCodeService, applicationInfoHelper: applicationInfoHelper)
        {
            // Each parameter except utmCodeService and applicationInfoHelper is copied into a
            // same-named private field, so this class does not depend on how the base class stores
            // its services.
            _alertService = alertService;
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _applicationProperties = applicationProperties;
            _dialogService = dialogService;
            _localStorageManager = localStorageManager;
            _errorService = errorService;
            _preferencesService = preferencesService;
            _udbManagerService = udbManagerService;
            _securityService = securityService;
            _mainThreadService = mainThreadService;
            _progressDialogService = progressDialogService;
            _cacheService = cacheService;
            _toastService = toastService;
            _enrollApplicantDocumentApiHandler = enrollApplicantDocumentApiHandler;
            _resourceManager = resourceManager;
            _xamarinEssentialsService = xamarinEssentialsService;
        }

        #region Properties

        /// <summary>
        /// ResultItemList
        /// </summary>
        public ObservableCollection<ReviewDocumentModel> ResultItemList
        {
            get { return _resultItem; }
            set
            {
                // The comparison is by reference, so assigning the same collection instance again
                // is a no-op. The setter raises no property-changed event, so a bound view is not
                // told about a replaced collection. Changes inside the collection are still
                // reported by ObservableCollection itself.
                if (_resultItem != value)
                {
                    _resultItem = value;
                }
            }
        }

        /// <summary>
        /// UploadedFileList
        /// </summary>
        public ObservableCollection<Models.Enrollment.Document> UploadedFileList
        {
            get { return _uploadedFileList; }
            set
            {
                // Same reference check as ResultItemList. Replacing the whole collection is silent
                // to bindings, while adds and removes on the current instance still notify.
                if (_uploadedFileList != value)
                {
                    _uploadedFileList = value;
                }
            }
        }

        /// <summary>
        /// PageVisibility
        /// </summary>
        public bool PageVisibility
        {
            get { return _pageVisibility; }
            set
            {
                // Like the other boolean flags below, this setter stores the value only when it
                // differs and raises no change notification.
                if (_pageVisibility != value)
                {
                    _pageVisibility = value;
                }

            }
        }

        /// <summary>
        /// HideShowRecommended
        /// </summary>
        public bool HideShowRecommended
        {
            get { return _hideShowRecommended; }
            set
            {
                // Holds whether the recommended section is shown. The true or false value is
                // stored as given, with no side effect.
                if (_hideShowRecommended != value)
                {
                    _hideShowRecommended = value;
                }

            }
        }

        /// <summary>
        /// HasTitleLabelStatus
        /// </summary>
        public bool HasTitleLabelStatus
        {
            get { return _hasTitleLabel; }
            set
            {
                // Stores the title-label flag read by the view. Setting it to its current value
                // does nothing.
                if (_hasTitleLabel != value)
                {
                    _hasTitleLabel = value;
                }
            }
        }

        /// <summary>
        /// HasRightIconStatus
        /// </summary>
        public bool HasRightIconStatus
        {
            get { return _hasRighIcon; }
            set
            {
                // Stores the right-icon flag read by the view. The field name spelling is kept as
                // declared.
                if (_hasRighIcon != value)
                {
                    _hasRighIcon = value;
                }
            }
        }

        /// <summary>
        /// SubmitButtonEnabled
        /// </summary>
        public bool SubmitButtonEnabled => ResultItemList.Any(x => x.IsSelected && x.DocumentResultCollectionList.Count > 0);

        /// <summary>
        /// CloseCommand
        /// </summary>
        public ICommand CloseCommand
        {
            // Plain get and set over the field with no equality check, so any assignment,
            // including null, replaces the command.
            get => closeCommand;
            set { closeCommand = value; }
        }

        /// <summary>
        /// DeleteCommand
        /// </summary>
        public Command<object> DeleteCommand
        {
            get { return deleteCommand; }
            // The private setter means only this class can replace DeleteCommand, which it does
            // once in InitializeCommands.
            private set
            {
                if (deleteCommand != value)
                {
                    deleteCommand = value;
                }
            }
        }

        /// <summary>
        /// UploadCommand
        /// </summary>
        public ICommand UploadCommand
        {
            get { return uploadCommand; }
            // UploadCommand is private-set for the same reason. Its CanExecute predicate comes
            // from InitializeCommands, not from this setter.
            private set
            {
                if (uploadCommand != value)
                {
                    uploadCommand = value;
                }
            }
        }

        /// <summary>
        /// ButtonSubmitCommand
        /// </summary>
        public ICommand ButtonSubmitCommand
        {
            // Assignable from outside like CloseCommand. Nothing in this class reads it.
            get => buttonSubmitCommand;
            set { buttonSubmitCommand = value; }
        }

        /// <summary>
        /// TryAgainCommand
        /// </summary>
        public ICommand TryAgainCommand
        {
            // Assignable from outside. It stays null unless a caller sets it.
            get => tryAgainCommand;
            set { tryAgainCommand = value; }
        }

        #endregion

        #region Initialize  

        /// <summary>
        /// Initialize
        /// </summary>
        public sealed override async void Initialize()
        {
        }
       
       /// <summary>
       /// On Appearing  
       /// </summary>  
        public sealed override void OnAppearing()
        {
            
        }
        /// <summary>
        /// Initialize Commands  
        /// </summary>  
        public sealed override void InitializeCommands()
        {
            // The upload command's CanExecute re-reads SubmitButtonEnabled on each query, so later
            // selection changes are reflected; ResultItemList must be set before it is queried.
            UploadCommand =
                _commandManager.Create(UploadDocumentCommand, (obj) => SubmitButtonEnabled);

            // Built directly rather than through the command manager and without a CanExecute
            // delegate, so the delete action is always enabled and receives the bound
            // CommandParameter as an object.
            DeleteCommand = new Command<object>(DeleteDocumentCommand);
        }

        #endregion  

        #region Upload DocumentCommand

        /// <summary>
        /// Runs when UploadCommand executes, but only while SubmitButtonEnabled is true. For
        /// example, if one type is selected and holds two uploaded results, CanExecute returns
        /// true. If the only selected type holds none, CanExecute returns false and this handler is
        /// never reached. Being async void, exceptions it throws go to the synchronization context
        /// instead of back to the command.
        /// </summary>
        private async void UploadDocumentCommand(object obj)
        {
          
        }

        /// <summary>
        /// Takes the chosen document type, a file name and an action string describing how the list
        /// entry for that file should change.
        /// </summary>
        private void RefreshListItems(ReviewDocumentModel selectedDocumentType, string fileName, string action)
        {
      

        }

        #endregion

        #region DeleteCommand

        /// <summary>
        /// Target of DeleteCommand, receiving the tapped item's command parameter untyped as
        /// object. As async void, its callers cannot await it or catch its exceptions.
        /// </summary>
        private async void DeleteDocumentCommand(object obj)
        {
       
        }

        #endregion
    }
}
