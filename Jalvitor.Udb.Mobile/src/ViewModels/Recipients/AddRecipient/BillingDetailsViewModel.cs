/*
 * Collects the account number, nickname and, for quick pay, the ZIP code for a chosen biller, and
 * turns them into an add-payee request. ApplyQueryAttributes deserializes the biller. For a check
 * biller with the counterfeit check on, it also starts the quick-pay flow without waiting:
 * validate the account, reject duplicates, then show the biller info and submit the address it was
 * given. AddPayee instead takes the biller and address from the validation result. Both submit
 * paths share one pattern: the add-payee popup, an optional message to the website-checker web
 * view, then success or error navigation. Loading is set before these flows and cleared on their
 * error and cancel paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Localization.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient
{
    public sealed partial class BillingDetailsViewModel : AddRecipientBaseViewModel, IQueryAttributable
    {
        #region Properties

        /// <summary>
        /// In quick pay this input is linked to the ZipCode input by
        /// InitializeInputValidatableObjects.
        /// </summary>
        private InputValidatableObservableModel<string> _accountNumber;
        private InputValidatableObservableModel<string> _zipCode;
        private InputValidatableObservableModel<string> _nickname;
        /// <summary>
        /// The text of the dismissible banner; CloseBanner clears it and AddAccountHint fills it.
        /// </summary>
        private string _apiErrorMessage;
        private string _accountHint;
        /// <summary>
        /// Existing payees searched by NavigateToBillerInfo and AddAccountHint.
        /// </summary>
        private List<Payee> payees;
        private Biller _biller;
        private ICommand _nextCommand;
        private ICommand _closeBanner;

        public BillingDetailsViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        public InputValidatableObservableModel<string> AccountNumber
        {
            get => _accountNumber;
            set => SetValue(ref _accountNumber, value);
        }

        public InputValidatableObservableModel<string> ZipCode
        {
            get => _zipCode;
            set => SetValue(ref _zipCode, value);
        }

        public InputValidatableObservableModel<string> Nickname
        {
            get => _nickname;
            set => SetValue(ref _nickname, value);
        }

        public string ApiErrorMessage
        {
            get => _apiErrorMessage;
            set => SetValue(ref _apiErrorMessage, value);
        }

        public string AccountHint
        {
            get => _accountHint;
            set => SetValue(ref _accountHint, value);
        }

        #endregion Properties

        #region Commands

        public ICommand NextCommand
        {
            get => _nextCommand;
            set => SetValue(ref _nextCommand, value);
        }

        public ICommand CloseBanner
        {
            get => _closeBanner;
            set => SetValue(ref _closeBanner, value);
        }

        #endregion Commands

        /// <summary>
        /// Reads Biller.Name, so Biller must be set before Initialize runs, or this line throws.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            Title = Biller.Name;

            InitializeInputValidatableObjects();
            // The account number input is switched off its account-number style once it has been
            // subscribed.
            AccountNumber.StopUsingAccountNumberStyle();

            ApiErrorMessage = string.Empty;
            // The biller's ZIP code is prefilled only when the biller carries address info.
            if (Biller.BillerAddressInfo != null)
            {
                ZipCode.SetText(Biller.BillerAddressInfo.ZipCode);
            }
        }

        public override void InitializeCommands()
        {
            base.InitializeCommands();

            NextCommand = new Command(ClickHandler(async () => await HandleValidation()));
            // Clearing the message is all it takes to close the banner; no other state changes.
            CloseBanner = new Command(() => ApiErrorMessage = string.Empty);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Biller is required in the query. The Shell hands a pushed page's view model an empty
            // query again once it shows: only the query that names the biller is read.
            if (!query.ContainsKey(nameof(Biller))) return;
            Biller = JsonSerializationSettings.Deserialize<Biller>(query[nameof(Biller)]);

            // When the counterfeit check is on and the biller is a check biller, the page prefills
            // the name and starts the quick-pay flow straight away.
            if (CounterfeitCheckEnabled && Biller.IsCheckBiller)
            {
                Name.Text = Biller!.Name;
                IsNavigationFromRoutingAndAccountPage = true;
                // Loading stays on until AddPayeeQuickPay or AddPayeeQuickPayInfo clears it on an
                // error or cancel path.
                Loading = true;
                // In this branch the query must also carry BillerAddressInfo; the indexer throws
                // KeyNotFoundException otherwise.
                var address = JsonSerializationSettings.Deserialize<BillerAddressInfo>(query[nameof(BillerAddressInfo)]);
                // The task is discarded, so ApplyQueryAttributes returns right away and nothing
                // here observes the flow's outcome or exceptions.
                _ = AddPayeeQuickPay(address);
            }
        }

        /// <summary>
        /// Subscribes the text inputs, found by property name through reflection, to
        /// OnInputTextChanges; ZipCode joins them only in quick pay.
        /// </summary>
        private void InitializeInputValidatableObjects()
        {
            var type = typeof(BillingDetailsViewModel);

            var textFieldsInputValidatableObjects = new[]
            {
                nameof(Nickname),
                nameof(Name),
                nameof(AccountNumber)
            }.Select(type.GetProperty)
            .ToList();

            // A missing IsQuickPay property, or any value other than a boxed true, counts as not
            // quick pay.
            var isQuickPay = type.GetProperty(nameof(IsQuickPay))?.GetValue(this) is true;
            if (isQuickPay)
            {
                textFieldsInputValidatableObjects.AddRange(new[] { nameof(ZipCode) }
                    .Select(type.GetProperty)
                    .ToList());
            }

            Parallel.ForEach(textFieldsInputValidatableObjects, currentField =>
            {
                // In quick pay the account number input is also given the ZipCode input; the
                // return skips the generic branch below, so it is still subscribed only once.
                if (isQuickPay && currentField.Name == nameof(AccountNumber))
                {
                    var accountNumberInput = currentField.GetValue(this) as InputValidatableObservableModel<string>;

                    accountNumberInput.ValueChanged += OnInputTextChanges;
                    accountNumberInput.ZipCode = ZipCode;

                    return;
                }
                // The pattern match skips any property whose value is null or not a string input,
                // so no exception is thrown for those.
                if (currentField.GetValue(this) is InputValidatableObservableModel<string> input) input.ValueChanged += OnInputTextChanges;
            });
        }

        /// <summary>
        /// Every text input is subscribed here, and the body is empty, so typing triggers no work
        /// in this class.
        /// </summary>
        private void OnInputTextChanges(object obj)
        {
        }

        #region Commands

        /// <summary>
        /// Turns the validation's website into an eBill list item for the second setup step.
        /// </summary>
        private async Task NavigateToSetUpEBillSecondsStep(BillerAccountValidation validation)
        {
            FullScreenListItem item = new()
            {
                Title = validation.WebSite.Name,
                Subtitle = validation.WebSite.Url,
                SubtitleUri = validation.WebSite.Url,
                Icon = validation.WebSite.Icon,
                IsEBill = true
            };
            await SetUpEBillSecondsStepViewModel.NavigateToSetUpEBillSecondsStep(Navigation, item, Biller);
        }

        /// <summary>
        /// Looks for an existing payee whose name exactly equals the biller's name. With none it
        /// opens the biller info page; otherwise it opens that payee's details.
        /// </summary>
        private async Task NavigateToBillerInfo(Biller biller)
        {
            var payee = payees.FirstOrDefault(q => q.Name == biller.Name);
            if (payee == null)
            {
                BillerInfoViewModel.Biller = biller;
                BillerInfoViewModel.NavigationParams = NavigationParams;
                var billerInfoPage = new BillerInfoPage(BillerInfoViewModel);
                await Navigation.Navigate(billerInfoPage);
                return;
            }

            // The origin comes from NavigationParams under About2AddRecipient, and the indexer
            // throws if that key is missing; Update false marks the reminder page as not being an
            // update.
            var payeeDetailsArgument = new PayeeDetailsArgument
            {
                Payee = payee,
                ReminderPageOriginArgument = new ReminderPageOriginArgument
                {
                    Origin = NavigationParams[Constants.About2AddRecipient],
                    Update = false
                }
            };

            PayeeDetailsViewModel.PayeeDetailsArgument = payeeDetailsArgument;

            await Navigation.Navigate(new PayeeDetailsPage(PayeeDetailsViewModel));
        }

        /// <summary>
        /// Returns a tuple whose Item1 is the validation and Item2 the error. Callers treat a
        /// non-null Item2 as failure and read Item1 only when it is null.
        /// </summary>
        private async Task<Tuple<BillerAccountValidation, ExceptionResponse>> GetValidation()
        {
            var validateRequest = CreateValidateBillerAccountNumberRequest();

            var result = await Jalvitor.Udb.Mobile.Core.Helpers.RequestHelper.Execute(
                async () =>
                    await PayeesService.ValidateBillerAccountNumber(validateRequest),
                TokenService);
            return result;
        }

        /// <summary>
        /// Builds a payee from the typed account number and nickname and opens a payee details view
        /// model for it, marked as coming from add recipient.
        /// </summary>
        private async Task SelectReminder(Biller biller, bool isWebSiteRequered)
        {
            var payee = new Payee { ExternalAccountNumberLast4 = AccountNumber.Text, Nickname = Nickname.RealValue };
            var origin = NavigationParams[Constants.About2AddRecipient];

            var page = new PayeeDetailsViewModel(payee, biller, NavigationUtilities.NavigationOriginType.FromAddRecipient, isWebSiteRequered,ReminderPageOriginArgument.OriginTransfer);
           
            await Navigation.Navigate(page);
        }

        /// <summary>
        /// Quick-pay flow: validation errors stop it, a duplicate account shows a popup, and
        /// otherwise the biller info page opens before the payee is submitted with the given
        /// address.
        /// </summary>
        private async Task AddPayeeQuickPay(BillerAddressInfo address)
        {
            var validation = await GetValidation();

            var validationResult = validation.Item1;
            var validationError = validation.Item2;
            if (validationError != null)
            {
                Loading = false;
                // These three error codes show a critical-error popup whose primary action still
                // submits the payee with the same address; any other error goes to the error tray.
                switch (validationError.ExceptionName)
                {
                    case Constants.INH_PAY_ACCT_VALD:
                    case Constants.INH_PAY_ROUTE_VALD:
                    case Constants.ACH_PAY_ROUTE_VALD:
                        var origin = NavigationParams[Constants.About2AddRecipient];
                        BankingCore.Models.BankingCoreException errorModel = new()
                        {
                            ErrorMessage = validationError.ExceptionMessage,
                            Category = Constants.AddRecipientCategory,
                            Code = validationError.ExceptionName,
                            TitleMessage = PageTitles.CriticalError,
                            SubmessageMessage = Constants.EmptyString,
                            CriticalErrorType = Constants.AddRecipientCritial,
                            ButtonText = GeneralContent.GotIt,
                            SelfHandlePrimaryAction = true,
                            PrimaryAction = new Command(async () => await AddPayeeQuickPayInfo(address))
                        };
                        await AddPayeePopupPage.Display(Navigation, errorModel);
                        return;
                }

                DisplayExceptionErrorTray(validationError);
                return;
            }

            // The request is built again only to compare its account number with the existing
            // payees.
            var validateRequest = CreateValidateBillerAccountNumberRequest();

            var account = await GetPayments();

            // A match means a payee that is not deleted already uses this account number. A null
            // list skips the check.
            if (account.Item1 != null && account.Item1.Any(p => p.Status != PayeeStatus.Deleted && p.ExternalAccountNumber == validateRequest.AccountNumber))
            {
                Loading = false;
                var origin = NavigationParams[Constants.About2AddRecipient];
                BankingCore.Models.BankingCoreException errorModel = new()
                {
                    ErrorMessage = DuplicatedBillerAccount,
                    Category = Constants.AddRecipientCategory,
                    Code = Constants.ACH_NOT_NEEDS_ACTIVATION,
                    TitleMessage = PageTitles.CriticalError,
                    SubmessageMessage = Constants.EmptyString,
                    CriticalErrorType = Constants.AddRecipientCritial,
                    ButtonText = GeneralContent.GotIt,
                    SelfHandlePrimaryAction = true,
                    PrimaryAction = new Command(async () => await AddPayeeQuickPayInfo(address))
                };
                // The duplicate popup's primary action also submits the payee with the given
                // address.
                await AddPayeePopupPage.Display(Navigation, errorModel);
                return;
            }

            // The routing number from validation is copied onto the biller before the biller info
            // page shows it.
            Biller.RoutingNumber = validationResult.RoutingNumber;

            BillerInfoViewModel.Biller = Biller;
            BillerInfoViewModel.DisplayQuickPay = true;
            Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient.BillerInfoPage billerInfoPage = new(BillerInfoViewModel);
            await Navigation.Navigate(billerInfoPage);
            // Submission starts after the navigation finishes, still within this flow.
            await AddPayeeQuickPayInfo(address);
        }

        /// <summary>
        /// Submits a payee built from the quick-pay address, with an empty second address line and
        /// the Map origin status.
        /// </summary>
        public async Task AddPayeeQuickPayInfo(BillerAddressInfo address)
        {
            Address saveAddress = new()
            {
                Address1 = address.Address1,
                Address2 = string.Empty,
                City = address.City,
                State = address.State,
                Country = address.Country,
                CountryCode = address.CountryCode,
                ZipCode = address.ZipCode,
                Status = Convert.ToInt16(AddressPayeeObjectWhereWasAdded.Map)
            };

            PayeeInfoRequest payeeRequest = new()
            {
                Biller = Biller,
                Address = saveAddress,
                IsEBill = IsEBill,
                ExternalAccountNumber = AccountNumber.RealValue,
                Nickname = Nickname.RealValue
            };

            AddPayeeResponse response = null;

            try
            {
                response = await AddPayeePopupPage.Display(Navigation, payeeRequest);
            }
            catch (OperationCanceledException)
            {
                Loading = false;
                return;
            }
            // In the website-checker environment, quick pay for a check biller pops the current
            // page on the main thread without waiting for it.
            if (IsWebSiteCheckerEnvironment && IsQuickPay && (bool)Biller?.IsCheckBiller)
            {
                var navBator = Shell.Current as AppShell;
                _ = Device.InvokeOnMainThreadAsync(async () =>
                            await navBator!.Navigation.PopAsync());
            }
            // With eBill and quick pay in that environment, the web view is told the result even
            // when the response is null or failed.
            if (IsWebSiteCheckerEnvironment && IsEBill && IsQuickPay)
            {
                await PostWebSiteCheckerMessage(response);

                Loading = false;
            }

            // A null response counts as failure and goes to the error handling together with
            // failed codes.
            if (response is not null && response.Code == AddRecipientResponse.Success)
            {
                if (IsWebSiteCheckerEnvironment)
                {
                    await SetUpEBillViewModel.GoToFirstPageOfSetUpEBill(Navigation);
                }
                else
                {
                    await NavigateToRecipientAdded(AddRecipientFromDashboradViewModel.QuickPayFromBill.Bill.ToString(), response, Biller);
                }
            }
            else
            {
                await HandleAddPayeeResponseErrorCode(response, Biller.Name, SecurityCodeViewModel.OriginSetUp);
            }
        }

        /// <summary>
        /// Sends a Success message to the website-checker web view with the new payee's biller and
        /// account ids; each id becomes 0 when the response or its payee is null.
        /// </summary>
        public async Task PostWebSiteCheckerMessage(AddPayeeResponse response)
        {
            var payee = response?.PayeeValidationResult?.Payee;
            PaymentAddedSuccessfullyBody message = new()
            {
                BillerId = payee?.BillerId ?? 0,
                BillerAccountId = payee?.Id ?? 0
            };
            await DependencyService.Get<IIPCService>().PostMessage(MiddleMessageErrorCredentialResponse.FromMessageBody(MessageFlagType.Success, MessageDestinationLocationType.WebSiteCheckerWebView, message));
        }

        /// <summary>
        /// Submits a payee built from the validation result rather than from typed address fields;
        /// a validation error shows the tray and stops.
        /// </summary>
        public async Task AddPayee(Biller biller)
        {
            var validation = await GetValidation();

            if (validation.Item2 != null)
            {
                Loading = false;
                DisplayExceptionErrorTray(validation.Item2);
                return;
            }

            // A missing biller in the validation is replaced by an empty one so the flags below
            // can be set on it.
            validation.Item1.Biller = validation.Item1.Biller ?? new Biller();
            // Exactly one of IsEBill and IsEBillPlus can be true, depending on
            // BillerAllowsEBillStatus; any other status leaves both false.
            validation.Item1.Biller.IsEBill = validation.Item1.BillerAllowsEBillStatus == BillerAllowsEBillStatus.Allows;
            validation.Item1.Biller.IsEBillPlus = validation.Item1.BillerAllowsEBillStatus == BillerAllowsEBillStatus.OnlyEBillPlus;

            Biller newBiller = validation.Item1.Biller;

            // The address status records whether the service found a valid address: MapFromService
            // if it did, AddressNotFoundFromService if not.
            PayeeInfoRequest payeeRequest = new()
            {
                Biller = newBiller,
                Address = new Address
                {
                    Address1 = validation.Item1.Address.Address1,
                    Address2 = validation.Item1.Address.Address2,
                    City = validation.Item1.Address.City,
                    State = validation.Item1.Address.State,
                    Country = validation.Item1.Address.Country,
                    CountryCode = validation.Item1.Address.CountryCode,
                    ZipCode = validation.Item1.Address.ZipCode,
                    Status = Convert.ToInt16(validation.Item1.Address.IsAddressValid ? AddressPayeeObjectWhereWasAdded.MapFromService : AddressPayeeObjectWhereWasAdded.AddressNotFoundFromService)
                },
                AccountNumber = AccountNumber.RealValue,
                ExternalAccountNumber = AccountNumber.RealValue,
                IsEBill = IsEBill,
                Nickname = Nickname.RealValue,
                Memo = Nickname.RealValue

            };

            AddPayeeResponse response = null;

            try
            {
                response = await AddPayeePopupPage.Display(Navigation, payeeRequest);
            }
            catch (OperationCanceledException)
            {
                Loading = false;
                // On cancel the page is popped only in the website-checker environment, with
                // eBill, quick pay and a check biller all true.
                if (IsWebSiteCheckerEnvironment &&
                    IsEBill &&
                    IsQuickPay &&
                    (bool)Biller?.IsCheckBiller)
                {
                    var navBator = Shell.Current as AppShell;
                    _ = Device.InvokeOnMainThreadAsync(async () =>
                                await navBator!.Navigation.PopAsync());
                }
                return;
            }

            if (IsWebSiteCheckerEnvironment && IsEBill && IsQuickPay)
            {
                await PostWebSiteCheckerMessage(response);

                Loading = false;
            }

            // Success opens the first eBill setup page in the website-checker environment and the
            // recipient-added page otherwise; the return keeps the error handling below from
            // running.
            if (response is not null && response.Code == AddRecipientResponse.Success)
            {
                if (IsWebSiteCheckerEnvironment)
                {
                    await SetUpEBillViewModel.GoToFirstPageOfSetUpEBill(Navigation);
                }
                else
                {
                    await NavigateToRecipientAdded(AddRecipientFromDashboradViewModel.QuickPayFromBill.Bill.ToString(), response, Biller);
                }
                return;
            }

            await HandleAddPayeeResponseErrorCode(response, Biller.Name, SecurityCodeViewModel.OriginSetUp);
        }

        /// <summary>
        /// Fills the hint from the existing payees. It takes the setup hint when
        /// AreFirstAndLastCharactersSimilar returns true, an empty string when it returns false
        /// with both out flags true, and the result of IdentifySimilarAccounts otherwise.
        /// </summary>
        private void AddAccountHint()
        {
            AccountHint = AccountNumber.AreFirstAndLastCharactersSimilar(payees, InputValidatableObservableModel<string>.ComparisonTypes.AreFirstAndLastCharSimilar, out bool first, out bool last) ? LabelsContent.HintSetupEBill :
                (first && last) ? string.Empty : AccountNumber.IdentifySimilarAccounts(payees);

            // Copying the hint into ApiErrorMessage shows it in the banner.
            ApiErrorMessage = AccountHint;
        }

        #endregion Commands
    }
}
