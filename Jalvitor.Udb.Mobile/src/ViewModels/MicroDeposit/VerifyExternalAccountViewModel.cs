/*
 * Backs a screen where the user confirms an external bank account by entering two small deposit
 * amounts. ApplyQueryAttributes takes the account id and display name from the navigation query.
 * The two amount strings come from the view and are checked each time VerifyButtonEnable is read,
 * and by the two validation commands; both paths go through ValidateAmount, which records a
 * validity flag and an error text for each field. The verify command parses both amounts as
 * decimals, sends them with the account id to the account API, and on success opens the transfer
 * result screen with the masked account number that comes back. Failures become alerts, and on
 * exhausted attempts the screen pops back to the external accounts page, passing the account id
 * under "DeleteAccount".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Common;
using Jalvitor.Udb.Models.Utilities;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Essentials;
using Jalvitor.Udb.Mobile.Core.Models;
using System.Net;
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Models.General.ProgressDialog;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.MicroDeposit
{
    public sealed partial class VerifyExternalAccountViewModel : BaseViewModel, IQueryAttributable
    {
        #region Properties
        private bool _isKeyboardVisible;
        private string _bankName;
        private string _externalAccountId;
        private string _account;
        /// <summary>
        /// Holds the masked number from the activation response, not anything the user typed.
        /// </summary>
        private string _bankAccount;
        /// <summary>
        /// Copied from Account in ApplyQueryAttributes and sent as "BankName" to the result screen.
        /// </summary>
        private string _successPageBankName;
        /// <summary>
        /// Created empty in ApplyQueryAttributes; its CanBeWireAccount chooses the wire success
        /// path.
        /// </summary>
        private BankAccount _externalBankAccount;
        private readonly IProgressDialogService _progressDialogService;
        private readonly INavigationService _navigationService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IErrorService _errorService;
        private readonly IDialogService _dialogService;
        private string _firstAmount;
        private bool _firstAmountIsValid;
        private string _firstAmountError;
        private string _secondAmount;
        private bool _secondAmountIsValid;
        private string _secondAmountError;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;

        public bool IsKeyboardVisible
        {
            get => _isKeyboardVisible;
            set => SetProperty(ref _isKeyboardVisible, value);
        }

        public string BankName
        {
            get => _bankName;
            set => SetProperty(ref _bankName, value);
        }

        public string SuccessPageBankName
        {
            get => _successPageBankName;
            set => SetProperty(ref _successPageBankName, value);
        }

        public string BankAccount
        {
            get => _bankAccount;
            set => SetProperty(ref _bankAccount, value);
        }

        public BankAccount ExternalBankAccount
        {
            get => _externalBankAccount;
            set => SetProperty(ref _externalBankAccount, value);
        }

        public string FirstAmount
        {
            get => _firstAmount;
            set => SetProperty(ref _firstAmount, value);
        }

        /// <summary>
        /// Set as a side effect of reading VerifyButtonEnable or running a validation command,
        /// never by the verify step itself.
        /// </summary>
        public bool FirstAmountIsValid
        {
            get => _firstAmountIsValid;
            set => SetProperty(ref _firstAmountIsValid, value);
        }

        /// <summary>
        /// Null, "" or a message: null after an empty field is seen through VerifyButtonEnable, ""
        /// after an empty field is seen through a validation command or after a passing check.
        /// </summary>
        public string FirstAmountError
        {
            get => _firstAmountError;
            set => SetProperty(ref _firstAmountError, value);
        }

        public string SecondAmount
        {
            get => _secondAmount;
            set => SetProperty(ref _secondAmount, value);
        }

        public bool SecondAmountIsValid
        {
            get => _secondAmountIsValid;
            set => SetProperty(ref _secondAmountIsValid, value);
        }

        public string SecondAmountError
        {
            get => _secondAmountError;
            set => SetProperty(ref _secondAmountError, value);
        }

        /// <summary>
        /// The unescaped external account name from the query; it is also passed as "Account" on
        /// the non-wire success path.
        /// </summary>
        public string Account
        {
            get => _account;
            set => SetProperty(ref _account, value);
        }

        /// <summary>
        /// Kept as a string and converted with long.Parse only when the activation request is
        /// built; also passed back as the "DeleteAccount" value.
        /// </summary>
        public string ExternalAccountId
        {
            get => _externalAccountId;
            set => SetProperty(ref _externalAccountId, value);
        }
        /// <summary>
        /// Reading this getter also writes the validity and error properties, so a binding that
        /// reads it updates the field messages. Because of the &amp;&amp; short-circuit, when the
        /// first field fails, the second field's state is left as it was. The result depends only
        /// on emptiness and a minimum length of 4. An upper length above 5 shows up only through
        /// the IsValid and Error properties. Example: "0.12" gives true, while "0.1" gives false
        /// with the message.
        /// </summary>
        public bool VerifyButtonEnable
        {
            get
            {
                return FirstAmounthasData() && SecondAmounthasData();

                bool FirstAmounthasData()
                {
                    if (string.IsNullOrWhiteSpace(FirstAmount))
                    {
                        FirstAmountIsValid = false;
                        FirstAmountError = null;
                        return false;
                    }
                    else
                    {
                        // Sets FirstAmountIsValid and FirstAmountError by the length-over-5 rule
                        // before the minimum-length check below may replace the error text.
                        ValidateAmount(true);

                        // Counts characters, not value, so "0.12" (4 characters) passes while
                        // "0.1" (3) is rejected, even though both parse as decimals.
                        if (FirstAmount.Length < 4)
                        {
                            FirstAmountError = "Verify that you entered the correct number.";

                            return false;
                        }
                    }
                    return true;
                }

                bool SecondAmounthasData()
                {
                    // Same rules as the first field, applied to SecondAmount through
                    // ValidateAmount's default branch.
                    if (string.IsNullOrWhiteSpace(SecondAmount))
                    {
                        SecondAmountIsValid = false;
                        SecondAmountError = null;
                        return false;
                    }
                    else
                    {
                        ValidateAmount();
                        if (SecondAmount.Length < 4)
                        {
                            SecondAmountError = "Verify that you entered the correct number.";

                            return false;
                        }
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// These stay null until InitializeCommands runs; the constructor only stores the services.
        /// </summary>
        public ICommand VerifyButtonCommand { get; set; }
        public ICommand RightIconXCommand { get; set; }
        public ICommand FirstAmountValidationCommand { get; set; }
        public ICommand SecondAmountValidationCommand { get; set; }
		#endregion

		#region Constructors
		public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Binds each command to its action. The verify command wraps the async action in a lambda
        /// so the Command can be created from it.
        /// </summary>
        public override void InitializeCommands()
        {
            base.InitializeCommands();

            VerifyButtonCommand = new Command(async () => await CommandActionVerifyAmountButton());
            RightIconXCommand = new Command(RightIconXCommandAction);
            FirstAmountValidationCommand = new Command(FirstAmountCommandAction);
            SecondAmountValidationCommand = new Command(SecondAmountCommandAction);
        }

        /// <summary>
        /// Only stores the injected services; no properties or commands are set here.
        /// </summary>
        public VerifyExternalAccountViewModel(IDialogService dialogService,
                                              IProgressDialogService progressDialogService,
                                              INavigationService navigationService,
                                              IAccountApiHandler accountApiHandler,
                                              IErrorService errorService,
                                              IXamarinEssentialsService xamarinEssentialsService)
        {
            _xamarinEssentialsService = xamarinEssentialsService;
            _dialogService = dialogService;
            _accountApiHandler = accountApiHandler;
            _progressDialogService = progressDialogService;
            _navigationService = navigationService;
            _errorService = errorService;
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// The bank name, account and ids are set through the public properties, or, from the
        /// micro-deposits intercept, by its query: the account's name (the one the result shows
        /// verified) and the id it is verified under.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Does nothing unless "internalAccount" is present, so without it the id, the name and
            // ExternalBankAccount keep their earlier values (null on a fresh instance).
            if (query.TryGetValue("internalAccount", out var accountId))
            {
                ExternalAccountId = accountId;
                // The name arrives URL-escaped, so "My%20Bank" becomes "My Bank". A missing
                // "externalAccountData" key leaves Account null.
                Account = query.TryGetValue("externalAccountData", out var accountDetails) ? Uri.UnescapeDataString(accountDetails) : null;
                SuccessPageBankName = Account;
                ExternalBankAccount = new BankAccount();
            }
        }

        #endregion

        #region Command Actions
        /// <summary>
        /// Handles the first field's validation command. Unlike the VerifyButtonEnable getter, it
        /// clears the error to "" rather than null when the field is blank, and it does not apply
        /// the minimum-length rule.
        /// </summary>
        private void FirstAmountCommandAction()
        {
            if (!string.IsNullOrWhiteSpace(FirstAmount))
            {
                ValidateAmount(true);
            }
            else
            {
                FirstAmountIsValid = false;
                FirstAmountError = "";
            }
        }

        /// <summary>
        /// Mirror of FirstAmountCommandAction for SecondAmount.
        /// </summary>
        private void SecondAmountCommandAction()
        {
            if (!string.IsNullOrWhiteSpace(SecondAmount))
            {
                ValidateAmount();
            }
            else
            {
                SecondAmountIsValid = false;
                SecondAmountError = "";
            }
        }

        /// <summary>
        /// Chooses the field by the flag: true checks FirstAmount, and the default false checks
        /// SecondAmount. Callers reach it only after a not-blank check, so the Length access sees a
        /// non-null string. Example: "0.123" (5 characters) is valid, while "12.345" (6) is marked
        /// invalid with the message.
        /// </summary>
        private void ValidateAmount(bool IsFirstAmount = false)
        {
            if (IsFirstAmount)
            {
                if (FirstAmount.Length > 5)
                {
                    FirstAmountIsValid = false;
                    FirstAmountError = "Verify that you entered the correct number.";
                }
                else
                {
                    FirstAmountIsValid = true;
                    FirstAmountError = "";
                }
            }
            else
            {
                if (SecondAmount.Length > 5)
                {
                    SecondAmountIsValid = false;
                    SecondAmountError = "Verify that you entered the correct number.";
                }
                else
                {
                    SecondAmountIsValid = true;
                    SecondAmountError = "";
                }
            }
        }

        /// <summary>
        /// The local function holds the whole flow; the outer method only awaits it.
        /// </summary>
        private async Task CommandActionVerifyAmountButton()
        {
            async Task VerifyAmountsAsync()
            {
                // Queued to the main thread, while each Hide call below runs on the current thread
                // directly.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    _progressDialogService.Show(ProgressDialogType.DefaultProgress);
                });

                decimal firstValue;
                decimal secondValue;
                // Both strings must parse as decimals before any request is made; otherwise the
                // else branch only alerts and keeps what the user typed.
                if (decimal.TryParse(FirstAmount, out firstValue) && decimal.TryParse(SecondAmount, out secondValue))
                {
                    // The activation names the external account id held by this view model.
                    ExternalAccountActivation externalAccountActivation = new ExternalAccountActivation() { ExternalAccountId = long.Parse(ExternalAccountId), FirstAmount = firstValue, SecondAmount = secondValue };

                    // Everything from the API call through navigation sits in this try, so a
                    // failure after a successful activation is also reported as a failed
                    // verification.
                    try
                    {
                        // The returned account supplies the masked number and the CanBeToAccount
                        // flag used below.
                        BankAccount externalAccount = await _accountApiHandler.ActivateRtaExternalAccountAsync(externalAccountActivation);

                        _progressDialogService.Hide();

                        // Stored in the bound property so the result screen receives the masked
                        // number, not the number the user entered.
                        BankAccount = externalAccount.AccountMask;

                        // Successfully verified account

                        if (ExternalBankAccount.CanBeWireAccount)
                        {
                            // Wire path: sends only the title, bank name and masked number.
                            Dictionary<string, object> parameter = new Dictionary<string, object>
                        {
                            { "Title", VerifyExternalAccountViewResource.AccountVerifiedText },
                            { "BankName", SuccessPageBankName },
                            { "BankAccount", BankAccount }
                        };

                            await _navigationService.NavigateToPopupPageAsync<TransferResultViewModel>(parameter);

                            // The same parameters are used to open the result as a popup and then
                            // as a page, in that order.
                            await _navigationService.NavigateToPage<TransferResultViewModel>(parameter);
                        }
                        else
                        {
                            // Non-wire path: reads the flag from the API response rather than from
                            // ExternalBankAccount. When it is false, nothing navigates and the
                            // progress dialog is already hidden.
                            if (externalAccount.CanBeToAccount)
                            {
                                Dictionary<string, object> parameter = new Dictionary<string, object>
                            {
                                { "Title", VerifyExternalAccountViewResource.AccountVerifiedText },
                                { "BankName", SuccessPageBankName },
                                { "BankAccount", BankAccount },
                                { "Account", Account },
                                { "AmountToTransfer", null },
                                { "IsExternal", true },
                                { "IsWire", false },
                            };

                                // Adds the external-transfer fields, with no amount and IsWire
                                // false, so the result screen can treat the account as a transfer
                                // target.
                                await _navigationService.NavigateToPopupPageAsync<TransferResultViewModel>(parameter);
                            }
                        }
                    }
                    catch (ApiException ex)
                    {
                        _progressDialogService.Hide();
                        // Every status handled here clears both amounts before alerting. Any
                        // status that is not listed ends without an alert and keeps the amounts.
                        switch (ex.StatusCode)
                        {
                            // Shows the server's own message as the alert body.
                            case HttpStatusCode.BadRequest:
                                FirstAmount = string.Empty;
                                SecondAmount = string.Empty;
                                await _dialogService.ShowAlertAsync(ex.ServerMessage, VerifyExternalAccountViewResource.AcutualServerMessage, VerifyExternalAccountViewResource.OkayText);
                                break;
                            // Uses the generic failed-verification text, the same text the general
                            // exception handler shows.
                            case HttpStatusCode.NotFound:
                                FirstAmount = string.Empty;
                                SecondAmount = string.Empty;
                                await _dialogService.ShowAlertAsync(VerifyExternalAccountViewResource.FailedVerifyingAccountMessage, VerifyExternalAccountViewResource.FailedToVerifyAccountTitle, VerifyExternalAccountViewResource.OkayText);
                                break;
                            case HttpStatusCode.UnprocessableEntity:
                                // The server reports attempt limits through the FieldName of its
                                // application errors. Those names are matched against resource
                                // texts, and each match leaves the screen for the external
                                // accounts page.
                                if (ex.ServerApplicationErrors.Select(x => x.FieldName).Contains(VerifyExternalAccountViewResource.TooManyFailedAttemptsText))
                                {
                                    FirstAmount = string.Empty;
                                    SecondAmount = string.Empty;

                                    await _dialogService.ShowAlertAsync(VerifyExternalAccountViewResource.MaximumUsedAttemptsMessage, VerifyExternalAccountViewResource.MaximumUsedAttemptsTitle, VerifyExternalAccountViewResource.OkayText);
                                    await _navigationService.PopToPage(PageNames.MyExternalAccountsPage, new Dictionary<string, object> { { "DeleteAccount", ExternalAccountId } });
                                    return;
                                }
                                else if (ex.ServerApplicationErrors.Select(x => x.FieldName).Contains(VerifyExternalAccountViewResource.MaximumAttemptsExceededText))
                                {
                                    FirstAmount = string.Empty;
                                    SecondAmount = string.Empty;

                                    await _dialogService.ShowAlertAsync(VerifyExternalAccountViewResource.ReachedMaximumAttemptsMessage, VerifyExternalAccountViewResource.ReachedMaximumAttemptsTitle, VerifyExternalAccountViewResource.OkayText);
                                    await _navigationService.PopToPage(PageNames.MyExternalAccountsPage, new Dictionary<string, object> { { "DeleteAccount", ExternalAccountId } });
                                    return;
                                }

                                // Matches a field name that contains the phrase. The text after
                                // its first colon is the value appended to the alert.
                                var excessAttempts = ex.ServerApplicationErrors.Select(x => x.FieldName).FirstOrDefault(x => x.Contains("Excess Failed Attempts"));
                                if (excessAttempts != null)
                                {
                                    FirstAmount = string.Empty;
                                    SecondAmount = string.Empty;

                                    // Example: "Excess Failed Attempts: 3" splits into "Excess
                                    // Failed Attempts" and " 3", so the alert reads the
                                    // maximum-attempts message followed by " 3.".
                                    var attemptsMessage = excessAttempts.Split(':');

                                    await _dialogService.ShowAlertAsync($"{VerifyExternalAccountViewResource.ReachedMaximumAttemptsMessage} {attemptsMessage[1]}.", VerifyExternalAccountViewResource.ReachedMaximumAttemptsTitle, VerifyExternalAccountViewResource.OkayText);
                                    await _navigationService.PopToPage(PageNames.MyExternalAccountsPage, new Dictionary<string, object> { { "DeleteAccount", ExternalAccountId } });
                                    return;
                                }
                                // Any other 422 shows the server message under the max-attempts
                                // failure title and stays on this screen.
                                FirstAmount = string.Empty;
                                SecondAmount = string.Empty;
                                await _dialogService.ShowAlertAsync(ex.ServerMessage, VerifyExternalAccountViewResource.MaxAttemptsFailureTitle, VerifyExternalAccountViewResource.OkayText);
                                break;
                            // Returning here skips the alert and leaves both amounts as entered.
                            default:
                                return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached for any non-API exception inside the try block. The amounts are
                        // cleared before the progress dialog is hidden and the error is logged.
                        FirstAmount = string.Empty;
                        SecondAmount = string.Empty;
                        _progressDialogService.Hide();
                        // Logging is requested without waiting for it to finish, so the alert
                        // follows at once.
                        ex.Track(logSynchronously:false);
                        await _dialogService.ShowAlertAsync(VerifyExternalAccountViewResource.FailedVerifyingAccountMessage, VerifyExternalAccountViewResource.FailedToVerifyAccountTitle, VerifyExternalAccountViewResource.OkayText);
                    }
                }
                else
                {
                    // The progress dialog was already queued to show, so it is hidden before the
                    // invalid-amount alert appears.
                    _progressDialogService.Hide();
                    await _dialogService.ShowAlertAsync(VerifyExternalAccountViewResource.EnterValidAmountMessage, VerifyExternalAccountViewResource.InvalidTitle, VerifyExternalAccountViewResource.OkayText);
                }
            }

            // Awaited so that the command's task completes only after the whole verification flow,
            // alerts included.
            await VerifyAmountsAsync();
        }
        #endregion
    }
}
