/*
 * Drives a screen where the user enters a Social Security number and submits it for verification.
 * Initialize loads the profile user, and both update requests read its three ids.
 * ApplyQueryAttributes then does one of three things: it notes a tax-payer arrival, closes the
 * page after an earlier successful save, or resets the form and sends a request that carries no
 * number. The focus, text and unfocus commands validate the entry and switch the save button. The
 * save command sends the digits-only number and routes by the returned application status.
 * SecureStorage.IsSsnCached links these steps: a successful save sets it, and the next query
 * handling clears it and navigates back.
 */
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using UdbUser = Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditSSNViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IKeyboardService _keyboardService;
        private readonly IResourceManager _resourceManager;
        private readonly IAuthService _authService;
        private readonly IUdbProfileService _udbProfileService;
        private readonly IErrorService _errorService;

        /// <summary>
        /// Filled by Initialize and read by both update requests for their three ids. While it is
        /// null, those requests throw and end in their catch blocks.
        /// </summary>
        private UdbUser udbUser = null;

        private string _ssnNumber;
        /// <summary>
        /// Holds the last number the server answered with a non-blank status, and save stays off
        /// while the entry equals it. It is null until the first such answer, so any long enough
        /// entry counts as different.
        /// </summary>
        private string _previousSSNNumber;
        private bool _validSSNInput;
        private bool _HideSSN;

        private bool _SSNactivated;
        private bool _isKeyboardVisible;
        private string _ssnErrorMsg;
        /// <summary>
        /// Set on focus and cleared when the query attributes reset the form. OnSSNCommand can
        /// enable save only while this is true.
        /// </summary>
        private bool _edited;
        private bool _saveEnabled;
        /// <summary>
        /// Set when the page is reached with the tax-payer query key. Save then sends no
        /// ApplicantSearchEntity, so no number goes out.
        /// </summary>
        private bool _isTaxPayerResponse;

        public EditSSNViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IKeyboardService keyboardService, IAuthService authService, IUdbProfileService udbProfileService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _keyboardService = keyboardService;
            _resourceManager = resourceManager;
            _authService = authService;
            _udbProfileService = udbProfileService;
            _errorService = errorService;
        }

        public ICommand ButtonSaveCommand { get; private set; }
        public ICommand HeaderLeftIconCommand { set; private get; }
        public ICommand SSNCommand { set; private get; }
        public ICommand SSNFocusedCommand { set; private get; }
        public ICommand SSNUnFocusedCommand { set; private get; }
        public ICommand SSNRightIconCommand { set; private get; }
        public bool SaveButtonEnabled
        {
            set
            {
                // Change is raised only on a real change, as in the other flag and message
                // setters. SSNNumber's setter raises on every assignment.
                if (_saveEnabled != value)
                {
                    _saveEnabled = value;
                    OnPropertyChanged();
                }
            }
        }

        public string SSNNumber
        {
            private get => _ssnNumber;
            set
            {
                _ssnNumber = value;
                OnPropertyChanged();
            }
        }

        public bool ValidSSNInput
        {
            private get => _validSSNInput;
            set
            {
                if (_validSSNInput != value)
                {
                    _validSSNInput = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool IsKeyboardVisible
        {
            set
            {
                if (_isKeyboardVisible != value)
                {
                    _isKeyboardVisible = value;
                    OnPropertyChanged();
                }
            }
        }

        public string SSNErrorMessage
        {
            set
            {
                if (_ssnErrorMsg != value)
                {
                    _ssnErrorMsg = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool HideSSN
        {
            set
            {
                if (_HideSSN != value)
                {
                    _HideSSN = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool SSNactivated
        {
            set
            {
                if (_SSNactivated != value)
                {
                    _SSNactivated = value;
                    OnPropertyChanged();
                }
            }
        }

        #region Class life-cycle

        /// <summary>
        /// async void, so callers cannot await it or observe its exceptions. Failures are only
        /// written to debug output, and the finally hides loading either way.
        /// </summary>
        public sealed override async void Initialize()
		{
			try
            {
                ShowLoading();
                udbUser = await _udbProfileService?.GetUdbUser();
                SSNErrorMessage =  String.Empty;
			}
			catch (Exception Ex)
			{
				Debug.WriteLine(Ex.StackTrace);
			}
            finally
            {
                HideLoading();
            }
		}

		public sealed override void InitializeCommands()
		{
			base.InitializeCommands();
            ButtonSaveCommand = new Command(async () => await PerformButtonSaveCommand());
			HeaderLeftIconCommand = new Command<object>(OnHeaderLeftIconTapCommand);
			SSNCommand = new Command<object>(OnSSNCommand);
			SSNFocusedCommand = new Command<object>(OnSSNFocusedCommand);
			SSNUnFocusedCommand = new Command<object>(OnSSNUnFocusedCommand);
            SSNRightIconCommand = new Command(OnSSNRightIconCommand);
		}

		/// <summary>
		/// Subscribes the keyboard handler, which OnDisappearing removes. The two must stay paired,
		/// or a page shown twice gets duplicate handlers.
		/// </summary>
		public sealed override void OnAppearing()
		{
			_keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
		}

		public async void ApplyQueryAttributes(IDictionary<string, string> query)
		{
			try
			{
				//tax payer page
				if (query.Count > 0)
				{
					var taxPayerResponse = query[IdentificationConstants.TaxPayerNavigation];
					if (taxPayerResponse != null)
                    {
                        // Returning here skips both the form reset and the lookup request. The
                        // flag later keeps the number out of the save request.
                        _isTaxPayerResponse = true;
                        return;
                    }
				}

				// A successful save sets this flag and then shows the verification popup, so here
				// the flag is cleared and the page closes instead of sending another request.
				if (SecureStorage.IsSsnCached)
				{
					SecureStorage.IsSsnCached = false;
					OnBackButtonPressed();
				}
				else
				{

					// Resets the form: no edit, an empty number, no error, save off, and the entry
					// treated as valid.
					_edited = false;

					SSNNumber = String.Empty;

					SSNErrorMessage = null;
					SaveButtonEnabled = false;
					ValidSSNInput = true;



					//// Show animation with response
					_dialogService.ShowLoading("Loading...");
					// The same request as the save command but without ApplicantSearchEntity, so
					// no number is sent. A non-null response opens the verification popup.
					UdbUpdateSsnDobRequest request = new UdbUpdateSsnDobRequest();

					request.Key = await _authService.GetAuthTokenAsync();

					request.Data = UdbSsnDobAccountServices.UdbUpdateSsnDob.HardInquiry;

					request.UdbDetailsEntity = new List<DetailsUdbEntity>
					{
						new DetailsUdbEntity()
						{
							ApplicantProductEntityID = udbUser.ApplicantProductEntityID,
							ApplicantLookupEntityID = udbUser.ApplicantLookupEntityID,
							PrimaryApplicantCalnezoId = udbUser.PrimaryApplicantCalnezoId
						},
					};
					request.AllowCreate = "";
					UdbUpdateSsnDobResponse response = await _udbProfileService.UpdateSsnAndDob(request);

					if (response != null)
					{
						// CreditScoreYearsReportedLength is a string flag compared
						// case-insensitively to "true". Only then does the helper reformat the
						// reported years.
						if (response.CreditScoreYearsReportedLength != null && response.CreditScoreYearsReportedLength.ToLower() == "true")
						{
							response.CreditScoreYearsReported = UdbCreditScoreHelpers.GetCreditReportedYears(response.CreditScoreYearsReported);
						}
						SecureStorage.IsRemoved = false;
						_ = Navigation.PushPopupAsync(new SSNVerificationCompleteViewModel(null, null), new object[] { response });
					}
					else
					{
						// A null response keeps the user here with GenericError shown and save
						// disabled.
						_dialogService.HideLoading();
						SSNErrorMessage = _resourceManager["GenericError"];
						SaveButtonEnabled = false;
						ValidSSNInput = false;
					}
				}
			}
			catch (Exception Ex)
			{
				Debug.WriteLine(Ex.StackTrace);
				_dialogService.HideLoading();
				// GenericError is shown only when the profile fetch left udbUser null. Other
				// failures are just logged.
				if (udbUser == null)
					SSNErrorMessage = _resourceManager["GenericError"];
			}
		}
		public sealed override void OnDisappearing()
		{
			_keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;
		}

		private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
		{
			IsKeyboardVisible = e.IsShowing;
		}
		#endregion
		#region Commands
        private void OnSSNRightIconCommand(object obj)
        {
            // Flips masking based on the backing field, and clears the error text and the
            // activation flag.
            HideSSN = !_HideSSN;
            SSNactivated = false;
            SSNErrorMessage = string.Empty;
            _navigationService.SendAnalyticsEvent(EventTitles.SSN_NUMBER_EYE_ICON_PRESSED, EventTitles.EDITSSN_SCREEN_NAME);
        }
        private void OnSSNCommand(object obj)
		{
            _navigationService.SendAnalyticsEvent(EventTitles.SSN_NUMBER_TEXTFIELD_EDITED, EventTitles.EDITSSN_SCREEN_NAME);
            _ = _authService.GetAuthTokenAsync();
			if (!string.IsNullOrEmpty(SSNNumber))
			{
				// ToastMessage receives this callback, which does nothing with the message.
				Action<string> executeAfterCompleted;
				executeAfterCompleted = (toastMsg) =>
				{
				};
				// Validation sets only the error text and the valid flag. Save enablement below is
				// judged separately, by length and by difference from the last answered number.
				bool SSNValidationResult = StringHelpers.SSNValidation(SSNNumber, _resourceManager);
				ValidSSNInput = SSNValidationResult;
				if (SSNValidationResult)
				{
					SSNErrorMessage = string.Empty;
				}
				else
				{
					SSNErrorMessage = _resourceManager["SSNInvalidMessage"];
				}

				// Only edits made after a focus can enable save. Example: "123456789" has length 9
				// > 8 and, before any answered save, differs from null, so save turns on.
				// "12345678" has length 8 and keeps save off. The length also counts formatting
				// characters, because digits are stripped only when sending.
				if (_edited)
				{
					//Verify the original edit SSN number is different from the new value!
					if (_previousSSNNumber != SSNNumber && SSNNumber != null && SSNNumber.Length > 8)
					{
						SaveButtonEnabled = true;
					}
					else
					{
						SaveButtonEnabled = false;
					}

					StringHelpers.ToastMessage(SSNNumber, _resourceManager, executeAfterCompleted);
				}
				else
				{
					SaveButtonEnabled = false;
				}
			}
		}
		private void OnSSNFocusedCommand(object obj)
		{
            _navigationService.SendAnalyticsEvent(EventTitles.SSN_NUMBER_TEXTFIELD_PRESSED, EventTitles.EDITSSN_SCREEN_NAME);
			// Marks the entry as edited so that later text commands may enable save.
			_edited = true;
		}
		private void OnSSNUnFocusedCommand(object obj)
		{
			// Runs the same checks as OnSSNCommand but without the _edited gate.
			if (!string.IsNullOrEmpty(SSNNumber))
			{
                bool SSNValidationResult = StringHelpers.SSNValidation(SSNNumber, _resourceManager);
				ValidSSNInput = SSNValidationResult;
				if (SSNValidationResult)
				{
					SSNErrorMessage = string.Empty;
				}
				else
				{
					SSNErrorMessage = _resourceManager["SSNInvalidMessage"];
				}

				//Verify the original edit SSN number is different from the new value!
				if (_previousSSNNumber != SSNNumber && SSNNumber != null && SSNNumber.Length > 8)
				{
					SaveButtonEnabled = true;
				}
				else
				{
					SaveButtonEnabled = false;
				}
			}
			else
			{
				// An empty entry always disables save.
				SaveButtonEnabled = false;
			}
		}
		private void OnHeaderLeftIconTapCommand(object obj)
		{
            _navigationService.SendAnalyticsEvent(EventTitles.BACK_BUTTON_PRESSED, EventTitles.EDITSSN_SCREEN_NAME);
			OnBackButtonPressed();
		}
		/// <summary>
		/// Sends the number and routes by UdbApplicationStatus. Exceeded attempts and restricted
		/// each open an error modal. Any other non-blank status except ProductNotValidForApplicant
		/// counts as success. ProductNotValidForApplicant branches on the product error code, and a
		/// blank status shows GenericError. Exceptions hide loading and show GenericError.
		/// </summary>
		private async Task PerformButtonSaveCommand()
		{
            _navigationService.SendAnalyticsEvent(EventTitles.SAVE_BUTTON_PRESSED, EventTitles.EDITSSN_SCREEN_NAME);
			try
			{
			_dialogService.ShowLoading("Loading...");
			UdbUpdateSsnDobRequest request = new UdbUpdateSsnDobRequest();

			request.Key = await _authService.GetAuthTokenAsync();

			request.Data = UdbSsnDobAccountServices.UdbUpdateSsnDob.HardInquiry;

			request.UdbDetailsEntity = new List<DetailsUdbEntity>
					{
						new DetailsUdbEntity()
						{
							ApplicantProductEntityID = udbUser.ApplicantProductEntityID,
							ApplicantLookupEntityID = udbUser.ApplicantLookupEntityID,
							PrimaryApplicantCalnezoId = udbUser.PrimaryApplicantCalnezoId
						},
					};

			if (!_isTaxPayerResponse)
				request.ApplicantSearchEntity = new List<UdbSearchEntity>
						{
							new UdbSearchEntity()
							{
								// Only digits are sent, because the entry may hold formatting
								// characters.
								SocialSecurityNbr = RegexExpressions.RemoveNonNumericCharacters(SSNNumber),
							}
						};
			request.AllowCreate = "";
			UdbUpdateSsnDobResponse response = await _udbProfileService.UpdateSsnAndDob(request);
			if (response != null)
			{
				// Compared case-sensitively, unlike the statuses below, which are lowered on both
				// sides.
				if (response.UdbApplicationStatus == ApplicationStates.ExceededVerificationAttempts.ToString())
				{
					_dialogService.HideLoading();
					await _navigationService.PushModal<ExceededTwoAttemptsViewModel>();
				}
				else if (response.UdbApplicationStatus != null && response.UdbApplicationStatus.ToLower() == ApplicationStates.Restricted.ToString().ToLower())
				{
					_dialogService.HideLoading();
					await _navigationService.PushModal<EnrollmentErrorViewModel>();
				}
				else if (!string.IsNullOrWhiteSpace(response.UdbApplicationStatus) && response.UdbApplicationStatus.ToLower() != ApplicationStates.ProductNotValidForApplicant.ToString().ToLower())
				{
					if (response.CreditScoreYearsReportedLength != null && response.CreditScoreYearsReportedLength.ToLower() == "true")
					{
						response.CreditScoreYearsReported = UdbCreditScoreHelpers.GetCreditReportedYears(response.CreditScoreYearsReported);
					}
					SecureStorage.IsRemoved = false;
					// Makes the next ApplyQueryAttributes call close the page rather than send
					// another request.
					SecureStorage.IsSsnCached = true;
					_ = Navigation.PushPopupAsync(new SSNVerificationCompleteViewModel(null, null), new object[] { response });
				}
				else if (response.UdbApplicationStatus != null && response.UdbApplicationStatus.ToLower() == ApplicationStates.ProductNotValidForApplicant.ToString().ToLower())
				{
					// Code p1316, compared case-insensitively, gets the disclosure popup. Any
					// other code, or a null code, opens the wrong-product modal.
					if (response.ProductErrorCode != null && response.ProductErrorCode.ToLower() == "p1316")
			{
				ShowPopUpAccountDisclosuresView(response);
			}
			else
			{
				_dialogService.HideLoading();
				await _navigationService.PushModalAsync<WrongProductCodeErrorViewModel>();
			}
				}
				else
				{
					// Reached only when the status is null, empty or whitespace.
					_dialogService.HideLoading();
					SSNErrorMessage = _resourceManager["GenericError"];
				}
				// A number the server answered is not sent again unchanged; after a blank answer it may be.
				if (!string.IsNullOrWhiteSpace(response.UdbApplicationStatus))
					_previousSSNNumber = SSNNumber;
			}
			else
			{
				// With no response, the error is shown and both save and validity are turned off
				// until the user edits again.
				_dialogService.HideLoading();
				SSNErrorMessage = _resourceManager["GenericError"];
				SaveButtonEnabled = false;
				ValidSSNInput = false;
			}
			}
			catch (Exception Ex)
			{
				Debug.WriteLine(Ex.StackTrace);
				_dialogService.HideLoading();
				SSNErrorMessage = _resourceManager["GenericError"];
			}
		}

        /// <summary>
        /// Shows why the product is unavailable; if neither reason array has items, no popup is
        /// shown and loading is hidden.
        /// </summary>
        void ShowPopUpAccountDisclosuresView(UdbUpdateSsnDobResponse response)
        {
           if (response.ProductNotValidReasonStrings != null && response.ProductNotValidReasonStrings.Length > 0)
            {
                // Works on the response's own array, so the reformatted entries also replace the
                // originals in the response. Only the first entry is shown.
                var titlesList = response.ProductNotValidReasonStrings;
                for (int i = 0; i < titlesList.Length; i++)
                {
                    if(titlesList[i].Contains(",")){
                        titlesList[i] = ExtractSubtitle(titlesList[i].Split(','));
                    }
                }
                _ = Navigation.ShowSingleButtonPopupAsync($"{_resourceManager["PrimaryApplicantAge"]} {_resourceManager["PopupIs"]} {titlesList[0]}", $"{_resourceManager["TwelveText"]} {StringHelpers.ShowData(_resourceManager["WithdrawButtonText"])}", $"{StringHelpers.ShowData(_resourceManager["CloseBtnText"])}");
                _dialogService.HideLoading();
            }
            else if (response.ProductNotValidReasons != null && response.ProductNotValidReasons.Length > 0)
            {
                var titlesList = response.ProductNotValidReasonStrings ?? new string[0];
                for (int i = 0; i < titlesList.Length; i++)
                {
                    if(titlesList[i].Contains(",")){
                        titlesList[i] = ExtractSubtitle(titlesList[i].Split(','));
                    }
                }
                // Only fixed resource text appears in this popup. The reasons themselves are not
                // included.
                _ = Navigation.ShowSingleButtonPopupAsync($"{StringHelpers.ShowData(_resourceManager["TransferExceptionsLabelText"])}", $"{StringHelpers.ShowData(_resourceManager["WithdrawButtonText"])}", $"{StringHelpers.ShowData(_resourceManager["CloseBtnText"])}");
                _dialogService.HideLoading();
            }
            else
            {
                _dialogService.HideLoading();
            }
        }

        /// <summary>
        /// Takes a comma-split reason. If the first part is "Error", the third part is returned
        /// unchanged. Otherwise the second part is split on ':' and its number gets a year word.
        /// Example: ["X","A:1"] gives "1 " plus YearText, and ["X","A:3"] gives "3 " plus
        /// YearsText. A non-numeric value makes int.Parse throw.
        /// </summary>
        String ExtractSubtitle(string[] Subtitles) {
            string subtitle = "";
            if (Subtitles[0] == "Error")
            {
                subtitle = Subtitles[2];
            }
            else
            {
                var temp = Subtitles[1].Split(":");
                if (int.Parse(temp[1]) == 1)
                {
                    subtitle = $"{temp[1]} {_resourceManager["YearText"]}";
                }
                else
                {
                    subtitle = $"{temp[1]} {_resourceManager["YearsText"]}";
                }
            }
            return subtitle;
        }

		/// <summary>
		/// Closes the page through the base overload, passing this popup's title. The returned Task
		/// is already completed, so callers may discard it.
		/// </summary>
		private Task OnBackButtonPressed()
        {
            OnBackButtonPressed(PageTitles.EditSSNPopup);
            return Task.CompletedTask;
        }

		#endregion
	}
}
