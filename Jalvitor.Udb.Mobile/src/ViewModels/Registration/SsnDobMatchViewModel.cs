/*
 * Backs the registration screen where the user's SSN and date of birth are entered for matching.
 * The constructor only stores the injected services, and InitializeCommands then wires the next
 * button to IsDateValid through the command manager. SSN and DateOfBirth are bindable properties
 * stored through SetProperty. CallJalvitor looks up the center's phone number from the app
 * resources.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Organization;
using DocuSign.eSign.Model;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;


namespace Jalvitor.Udb.Mobile.ViewModels.Registration
{
    public sealed partial class SsnDobMatchViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ILoadingService _loadingService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IAuthService _authService;

        private readonly IResourceManager _resourceManager;

        private readonly IErrorService _errorService;

        /// <summary>
        /// Nullable, so that a date not yet chosen stays distinct from any real date.
        /// </summary>
        private DateTime? _dateOfBirth;
        private string _ssn;
        private bool _isNextButtonEnabled;
        private int failedattempt;
        private List<string> _registerDetails;
        string firstName = string.Empty;
        string lastName = string.Empty;
        string emailId = string.Empty;
        string mobileNumber = string.Empty;
        int userId;
        string userName = string.Empty;



        /// <summary>
        /// The view binds to the getter, while other code can also replace the
        /// command.
        /// </summary>
        public ICommand NextButtonCommand { get; set; }

        /// <summary>
        /// Write-only from outside: other code can assign the header's left icon command, while
        /// reading it is private to this class.
        /// </summary>
        public ICommand HeaderLeftIconCommand { set; private get; }


        public DateTime? DateOfBirth
        {
            get => _dateOfBirth;
            set => SetProperty(ref _dateOfBirth, value);
        }

        public string SSN
        {
            get => _ssn;
            set => SetProperty(ref _ssn, value);
        }

        /// <summary>
        /// Only a setter is exposed, and the flag is stored through SetProperty like the other
        /// bindable values.
        /// </summary>
        public bool IsNextButtonEnabled
        {
            set => SetProperty(ref _isNextButtonEnabled, value);
        }

        /// <summary>
        /// Keeps the seven injected services and makes no calls, so no command exists until
        /// InitializeCommands runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SsnDobMatchViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            ILoadingService loadingService,
            IXamarinEssentialsService xamarinEssentialsService,
            IAuthService authService,
            IResourceManager resourceManager,
            IErrorService errorService)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _loadingService = loadingService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _authService = authService;
            _resourceManager = resourceManager;
            _errorService = errorService;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitializeCommands()
        {
            // The command manager wraps IsDateValid as the next button's action; before this runs,
            // NextButtonCommand is null.
            NextButtonCommand = _commandManager.CreateCommand(IsDateValid);


        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {

        }
      
        /// <summary>
        /// Reads the center's phone number from the app resources under JalvitorCenterPhoneNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CallJalvitor(string jalvitorCustomerCarenumber)
        {
            string jalvitorCenterPhoneNumber = _resourceManager.GetValue(AppResourceKeyConstants.JalvitorCenterPhoneNumber);
           
        }


    }
}
