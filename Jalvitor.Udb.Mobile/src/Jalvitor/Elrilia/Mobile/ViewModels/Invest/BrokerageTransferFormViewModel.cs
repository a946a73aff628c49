/*
 * Collects a brokerage institution name, an account number and at least one uploaded file for an
 * external transfer, then passes them on for review. Initialize builds the two input models, the
 * per-platform lists of accepted file types and an empty file collection whose changes re-run
 * validation. ApplyQueryAttributes can set the form flag and the funding account from navigation
 * query strings. NextCommand refreshes the form flag, packs the inputs, funding account and files
 * into one model and opens the review page modally with it as the payload.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Windows.Input;
using Jalvitor.Elrilia.Models.Interceptor;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Calnezo.Integration.MiSnap;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.ViewModels.Invest
{
    public sealed class BrokerageTransferFormViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// True only when both text inputs report success and at least one file is attached.
        /// ValidateTextFields recomputes it, and the query can also set it.
        /// </summary>
        private bool _isValidForm;
        /// <summary>
        /// Initialize assigns an empty response here and ApplyQueryAttributes may replace it with
        /// the deserialized one, so whichever of the two runs last decides which account
        /// NextCommand sends.
        /// </summary>
        private Elrilia.Models.Interceptor.AccountsToBeFundedResponse _fundingAccount;
        /// <summary>
        /// Apple uniform type identifiers here and MIME types in the next field, offered by the
        /// page as accepted file types. InitializeSuppotedFiles fills both once.
        /// </summary>
        private string[] _supportFilesiOS;
        private string[] _supportFilesAndroid;

        /// <summary>
        /// InitializeInputValidatableObjects writes these fields directly, so creating the new
        /// instances raises no property-changed notification.
        /// </summary>
        private InputValidatableObservableModel<string> _institution;
        private InputValidatableObservableModel<string> _accountNumber;
        private readonly IToastService _toastService;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;

        public bool IsValidForm
        {
            get => _isValidForm;
            set => SetProperty(ref _isValidForm, value);
        }
        public InputValidatableObservableModel<string> Institution
        {
            get => _institution;
            set => SetProperty(ref _institution, value);
        }

        public InputValidatableObservableModel<string> AccountNumber
        {
            get => _accountNumber;
            set => SetProperty(ref _accountNumber, value);
        }

        public string[] SupportFilesiOS
        {
            get => _supportFilesiOS;
            set => SetProperty(ref _supportFilesiOS, value);
        }

        public string[] SupportFilesAndroid
        {
            get => _supportFilesAndroid;
            set => SetProperty(ref _supportFilesAndroid, value);
        }

        /// <summary>
        /// Every add or remove fires FilesChanged, which keeps IsValidForm in step with the number
        /// of attached files.
        /// </summary>
        private ObservableCollection<FileUpload> files;
        public ObservableCollection<FileUpload> Files
        {
            get => files;
            set => SetProperty(ref files, value);
        }

        public ICommand NextCommand { get; set; }
        public ICommand ErrorCommand { get; set; }
        public ICommand SecureMessageCommand { get; set; }
        /// <summary>
        /// The page's own steps, which it hands the view model as it loads: going back and its
        /// loading state.
        /// </summary>
        public ICommand HandleNavigationCommand { get; set; }
        public ICommand HandleEnteringLoadingCommunication { get; set; }
        public ICommand HandleLeavingLoadingCommunication { get; set; }


        public BrokerageTransferFormViewModel(
            IToastService toastService,
            IResourceManager resourceManager,
            INavigationService navigationService
        )
        {
            _toastService = toastService;
            _resourceManager = resourceManager;
            _navigationService = navigationService;
        }

        /// <summary>
        /// Must run before any command or file change, because validation reads Institution,
        /// AccountNumber and Files, which are null until here. An exception is shown as two toasts,
        /// message then stack trace, instead of propagating.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                _fundingAccount = new AccountsToBeFundedResponse();

                InitializeInputValidatableObjects();
                InitializeSuppotedFiles();

                Files = new ObservableCollection<FileUpload>();
                // The collection is new on each call, so a handler attached on an earlier call
                // stays on the discarded instance.
                Files.CollectionChanged += FilesChanged;
            }
            catch (Exception ex)
            {
                _toastService.SendToast("InitializeException", ex.Message);
                _toastService.SendToast("StackTraceException", ex.StackTrace);
            }
        }

        public override void InitializeCommands()
        {
            NextCommand = new Command(async () =>
            {
                try
                {

                    // Recomputes IsValidForm so the flag matches the inputs at the moment of the
                    // tap. The payload below is built from the raw input values as they stand.
                    ValidateTextFields();

                    var brokerageTransferFormModel = new BrokerageTransferFormModel()
                    {
                        BrokerageInstitution = _institution.InputValue,
                        BrokerageAccountNumber = _accountNumber.InputValue,
                        Account = _fundingAccount,
                        File = new FileUploadModel { 
                            File = Files,
                            FlowType = FlowTypeFile.TransferExternalLinked
                        }
                    };

                    var parameters = new Dictionary<string, object>
                    {
                        { NavigationKey.Payload, brokerageTransferFormModel }
                    };

                    // The model goes under the Payload key. An exception from building or
                    // navigating is caught and toasted, and the user stays on this page.
                    await _navigationService.NavigateToAsync(TransferAppRoute.ReviewAndSubmitBrokerageTransferRequest, parameters, IsModal: true);
                }
                catch (Exception ex)
                {
                    _toastService.SendToast("NextCommandException", ex.Message);
                    _toastService.SendToast("StackTraceException", ex.StackTrace);
                }
            });

            ErrorCommand = new Command(async () =>
            {

                // The link is a localized resource, opened in the web view page with the
                // Transparent flag set.
                var link = _resourceManager.GetResource<string>(LocalText.BrokerageTransfer_AccountNotFound_LinkUrl);

                var parameters = new Dictionary<string, object>()
                {
                    { NavigationKey.NavigationUrl , link},
                    { NavigationKey.Transparent, true }
                };

                await _navigationService.NavigateToAsync(InvestAppRoute.WebView, parameters);

            });

            // The string argument is not used. The route joins the shell route and the message
            // center route with a slash, and MessageCenter is passed as false.
            SecureMessageCommand = new Command<string>(async (arg) =>
            {
                var parameters = new Dictionary<string, object>()
                {
                    { NavigationKey.MessageCenter, false }
                };

                await _navigationService.NavigateToAsync(BankingAppRoute.NavigationShellRoute + "/" + BankingAppRoute.MessageCenter, parameters);
            });

        }

        /// <summary>
        /// Reads two optional keys, and a missing key leaves the current value. Convert.ToBoolean
        /// accepts only "True" or "False" in any casing, so any other string throws
        /// FormatException. A JSON literal null sets the funding account to null.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(NavigationKey.IsValidForm))
                IsValidForm = Convert.ToBoolean(query[NavigationKey.IsValidForm]);

            if (query.ContainsKey(NavigationKey.BrokerageFundingAccount))
                _fundingAccount = JsonConvert.DeserializeObject<AccountsToBeFundedResponse>(query[NavigationKey.BrokerageFundingAccount]);
        }

        private void InitializeInputValidatableObjects()
        {
            _institution = new InputValidatableObservableModel<string>();
            _accountNumber = new InputValidatableObservableModel<string>();
        }

        /// <summary>
        /// The two lists differ in length and content, so their entries must not be paired by
        /// index. The Android list also has wildcard image and file entries.
        /// </summary>
        private void InitializeSuppotedFiles()
        {
            SupportFilesiOS = new[] {
            "public.image",
             //Document File Types - Portable Document Format (.pdf)
            "com.adobe.pdf",
             //Wordprocessing File Types - Microsoft Word (.doc)
            "com.microsoft.word.doc",
            "org.openxmlformats.wordprocessingml.document",
             //Wordprocessing File Types - Microsoft Word Macro-Enabled (.docm)
            "org.openxmlformats.wordprocessingml.document.macroenabled",
             //Spreadsheet File Types - Microsoft Excel (.xls)
            "com.microsoft.excel.xls",
             //Spreadsheet File Types - Microsoft Excel (.xlsx)
            "org.openxmlformats.spreadsheetml.sheet",
              //Spreadsheet File Types - Microsoft Excel (.xlsm)
            "org.openxmlformats.spreadsheetml.sheet.macroenabled",
             //Presentation File Types - Microsoft PowerPoint (.ppt)
            "com.microsoft.powerpoint.ppt",
             //Text File Types - Comma-Separated Values (.csv)
            "public.comma-separated-values-text",
             //Text File Types - Plain Text (.txt)
            "public.plain-text",
        };

            SupportFilesAndroid = new[] {
            "image/*",
            "file/*",
            "application/pdf",
            //Document File Types - Text (.txt) 
            "text/plain",
            //Wordprocessing File Types - Microsoft Word (.doc/.docx)
            "application/msword",
            "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            //Wordprocessing File Types - Microsoft Word Macro-Enabled (.docm)
            "application/vnd.ms-word.document.macroEnabled.12",
            //Spreadsheet File Types - Microsoft Excel (.xls/.xlsx)
            "application/vnd.ms-excel",
            "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            //Spreadsheet File Types - Microsoft Excel (.xlsm)
            "application/vnd.ms-excel.sheet.macroEnabled.12",
            //Presentation File Types - Microsoft PowerPoint (.ppt)
            "application/vnd.ms-powerpoint",
            //Text File Types - Comma-Separated Values (.csv)
            "text/csv",
        };
        }

        /// <summary>
        /// Any addition, removal or reset re-runs the form check. For example, attaching the first
        /// file while both fields already pass flips IsValidForm from false to true, and removing
        /// that file flips it back.
        /// </summary>
        private void FilesChanged(object s, EventArgs e)
        {
            ValidateTextFields();
        }

        /// <summary>
        /// On each call, attaches a delegate to both inputs that sets InputSuccessful to whether
        /// the value is non-empty; the delegates run when the validation handler calls them. The
        /// form flag then combines the InputSuccessful values both handlers hold now with
        /// Files.Count &gt; 0. For example, a filled institution, an empty account number and two
        /// files give false.
        /// </summary>
        private void ValidateTextFields()
        {
            Institution.InputValidationHandler.CustomInputValidation = () =>
            {
                var isValidInput = string.IsNullOrEmpty(Institution.InputValue) == false;
                Institution.InputValidationHandler.InputSuccessful = isValidInput;
            };

            AccountNumber.InputValidationHandler.CustomInputValidation = () =>
            {
                var isValidInput = string.IsNullOrEmpty(AccountNumber.InputValue) == false;
                AccountNumber.InputValidationHandler.InputSuccessful = isValidInput;
            };
           
            IsValidForm = Institution.InputValidationHandler.InputSuccessful
                && AccountNumber.InputValidationHandler.InputSuccessful
                && Files.Count > 0;
        }
    }
}
