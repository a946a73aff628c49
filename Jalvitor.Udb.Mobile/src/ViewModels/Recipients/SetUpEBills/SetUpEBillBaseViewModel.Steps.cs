using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    /// <summary>
    /// The sign-in steps' frame: the set-up's e-bill and the biller (Merchant) it is set up with,
    /// read from the set-up's state; the sign-in posted with the session (its id is the
    /// merchant's authorization), the biller's further questions asked as prompts, and the set-up
    /// going on to the biller's accounts once the sign-in is through.
    /// </summary>
    public partial class SetUpEBillBaseViewModel
    {
        protected SetUpEBillSession EBill => _SetUpEBillModel == null ? null : new SetUpEBillSession
        {
            Id = _SetUpEBillModel.AcctTran,
            RelationshipId = _SetUpEBillModel.VendorId,
            AccountNumber = _SetUpEBillModel.Payee?.PaymentAccount,
            RelatedCustomer = _SetUpEBillModel.Owner?.CifNumber,
            Payee = _SetUpEBillModel.Payee,
            Merchant = Merchant,
            SecurityQuestions = _SetUpEBillModel.EBillLoginStatusResponse?.Credentials?.ToList()
        };

        protected EBillMerchant Merchant => _SetUpEBillModel?.Payee == null ? null : new EBillMerchant
        {
            BillerName = _SetUpEBillModel.Payee.DisplayName,
            CredentialPaymentsRequired = (_SetUpEBillModel.VerifyEBillResponse?.Credentials ?? new Credential[0]).OrderBy(c => c.ListingOrder).Select(c => c.Label).ToList(),
            OtpMethods = (_SetUpEBillModel.EBillLoginStatusResponse?.OneTimePasscode?.DeliveryMethod ?? new DeliveryMethod[0]).Select(OtpMethod.Of).ToList()
        };

        protected string Identifier => _SetUpEBillModel?.AcctTran;

        /// <summary>The code step's input: the biller and the way its code was sent.</summary>
        protected object AdditionalInformation => Merchant == null ? null : new LoginRequestOptions { Merchant = Merchant, OtpMethod = Merchant.OtpMethods?.FirstOrDefault() };
        protected string Relationship => _SetUpEBillModel?.VendorId;
        protected string AccountNumber => _SetUpEBillModel?.Payee?.PaymentAccount;

        /// <summary>The app runs on a phone: its inputs take no desktop mask.</summary>
        protected bool OnMobileView => Device.Idiom != TargetIdiom.Desktop;
        protected string NonF1InputMask => string.Empty;
        protected SetUpEBillTexts Dictionary { get; } = new SetUpEBillTexts();

        protected void ApplyQueryBase(IDictionary<string, string> query) => _SetUpEBillModel = SetupModelHelpers.ToRecipient(query);

        protected ICommand GetRelayCommand(Func<Task> execute) => new Command(async () => await execute());

        protected async Task UpdateIndicator(Func<Task> action)
        {
            if (IsBusy) return;
            IsBusy = true;
            try
            {
                await action();
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The biller's authorization of the sign-in: the set-up's open e-bill session.
        /// </summary>
        protected Task<SetUpEBillValidity<EBillMerchantAuthorization>> Merchant_Authorize<T>()
            => Task.FromResult(new SetUpEBillValidity<EBillMerchantAuthorization>
            {
                IsValid = !string.IsNullOrEmpty(Identifier),
                Value = new EBillMerchantAuthorization { Token = Identifier }
            });

        protected async Task<(EBillLoginResponse, SetUpEBillValidity<EBillLoginResponse>)> Posting_VerifyEBillLogin(VerifyEBillLoginRequest request)
        {
            request.SessionId ??= request.Token;
            var (response, error) = await ApiHandler.EBillLoginAsync(request);
            _lastError = error;
            _lastLogin = response;
            return (response, new SetUpEBillValidity<EBillLoginResponse> { IsValid = response != null, Value = response });
        }

        /// <summary>
        /// The answers to the biller's further questions (or its code) are signed in with the
        /// session, then the session's state is read: kept in the set-up, and answered as a sign-in
        /// (the biller's further questions, if any).
        /// </summary>
        protected async Task<(EBillLoginResponse, SetUpEBillValidity<EBillLoginResponse>)> Posting_EBillLoginStatus(EBillLoginStatusRequest request)
        {
            var answers = request.PaymentCredentials ?? new List<Credential>();
            if (request.Pin != 0)
                answers = answers.Append(new Credential { Label = _lastLogin?.OneTimePasscode?.Label, Value = request.Pin.ToString() }).ToList();
            if (answers.Count > 0)
            {
                var (login, loginError) = await ApiHandler.EBillLoginAsync(new VerifyEBillLoginRequest { SessionId = request.Id ?? request.Token, Credentials = answers.ToArray() });
                _lastError = loginError;
                if (login == null)
                    return (null, new SetUpEBillValidity<EBillLoginResponse>());
                if (login.StatusResponse == StatusResponses.InformationRequired)
                    return (_lastLogin = login, new SetUpEBillValidity<EBillLoginResponse> { IsValid = true, Value = login });
            }
            var (status, error) = await ApiHandler.CheckEBillLoginStatusAsync(request.Id ?? request.Token);
            _lastError = error;
            if (status == null)
                return (null, new SetUpEBillValidity<EBillLoginResponse>());
            if (_SetUpEBillModel != null)
                _SetUpEBillModel.EBillLoginStatusResponse = status;
            var response = new EBillLoginResponse
            {
                CallBackTime = status.CallBackTime ?? status.Timestamp,
                Credentials = status.FurtherActionRequired ? status.Credentials : null,
                Captcha = status.FurtherActionRequired ? status.Captcha : null,
                OneTimePasscode = status.FurtherActionRequired ? status.OneTimePasscode : null
            };
            return (response, new SetUpEBillValidity<EBillLoginResponse> { IsValid = true, Value = response });
        }

        private ExceptionResponse _lastError;
        private EBillLoginResponse _lastLogin;

        /// <summary>
        /// A sign-in refused shows the back end's error; one through reads the session's state,
        /// whose biller's accounts open the account step.
        /// </summary>
        protected async Task OnTransactionCompleted<T>(T response = default, bool successfully = true)
        {
            if (successfully && response != null)
            {
                var (status, validity) = await Posting_EBillLoginStatus(new EBillLoginStatusRequest { Id = Identifier, Token = Identifier });
                if (validity.IsValid && status.StatusResponse != StatusResponses.InformationRequired && _SetUpEBillModel.EBillLoginStatusResponse?.EBillsAccounts?.Length > 0)
                {
                    _SetUpEBillModel.IsMultipleAccounts = _SetUpEBillModel.EBillLoginStatusResponse.EBillsAccounts.Length > 1;
                    await _fullScreenModalService.PushAsync(PopoverPages.SetUpEBillAccountSelector, SetupModelHelpers.ToQuery(_SetUpEBillModel));
                    return;
                }
            }
            await ShowError(new ExceptionResponse { Response = _lastError?.ExceptionMessage ?? Strings.EBillErrorText }, () => Task.CompletedTask);
        }

        /// <summary>
        /// The biller's security questions asked one by one; a question not answered ends the
        /// sign-in (true).
        /// </summary>
        protected async Task<(bool, SetUpEBillValidity<List<InputValidatableObservableModelString>>)> message_LoginSecurityCheck(EBillLoginResponse response)
        {
            var answers = new List<InputValidatableObservableModelString>();
            foreach (var question in (response.Credentials ?? new Credential[0]).OrderBy(c => c.ListingOrder))
            {
                var answer = await Prompt(question.Label);
                if (string.IsNullOrEmpty(answer))
                    return (true, new SetUpEBillValidity<List<InputValidatableObservableModelString>>());
                answers.Add(new InputValidatableObservableModelString { Id = question.Label, Content = answer });
            }
            return (answers.Count == 0, new SetUpEBillValidity<List<InputValidatableObservableModelString>> { IsValid = answers.Count > 0, Value = answers });
        }

        /// <summary>
        /// The one-time code the biller sent asked; none given (or not a number) ends the sign-in (true).
        /// </summary>
        protected async Task<(bool, SetUpEBillValidity<int>)> message_LoginPinRequired(EBillLoginResponse response)
        {
            _lastLogin = response;
            var code = await Prompt(response.OneTimePasscode?.Label);
            return int.TryParse(code, out var pin) ? (false, new SetUpEBillValidity<int> { IsValid = true, Value = pin }) : (true, new SetUpEBillValidity<int>());
        }

        private Task<string> Prompt(string question)
        {
            var page = Shell.Current?.CurrentPage ?? Application.Current?.MainPage;
            return page == null ? Task.FromResult<string>(null)
                : page.DisplayPromptAsync(TextResources.SetUpEBillMFAHeaderTitle, question, TextResources.SetUpEBillMFACodeSubmitButton, Constant.Cancel);
        }
    }

    /// <summary>
    /// The set-up's e-bill as the sign-in steps read it.
    /// </summary>
    public sealed class SetUpEBillSession
    {
        public string Id { get; set; }
        public string RelationshipId { get; set; }
        public string AccountNumber { get; set; }
        public string RelatedCustomer { get; set; }
        public Payee Payee { get; set; }
        public EBillMerchant Merchant { get; set; }
        public List<Credential> SecurityQuestions { get; set; }
    }

    /// <summary>
    /// The biller's site as its sign-in asks: the fields it requires and the ways it sends a code.
    /// </summary>
    public sealed class EBillMerchant
    {
        public string BillerName { get; set; }
        public List<string> CredentialPaymentsRequired { get; set; }
        public List<OtpMethod> OtpMethods { get; set; }
    }

    public sealed class LoginRequestOptions
    {
        public EBillMerchant Merchant { get; set; }
        public OtpMethod OtpMethod { get; set; }
    }

    /// <summary>
    /// A code typed as its digits, read as one number.
    /// </summary>
    public static class SetUpEBillCodeExtensions
    {
        public static int ToInt32(this IEnumerable<char> digits) => int.TryParse(string.Concat(digits), out var value) ? value : 0;
    }

    public sealed class EBillMerchantAuthorization
    {
        public string Token { get; set; }
    }

    public sealed class SetUpEBillValidity<T>
    {
        public bool IsValid { get; set; }
        public T Value { get; set; }
    }

    /// <summary>
    /// The set-up's texts by their key, read from the text store (null while it has none).
    /// </summary>
    public sealed class SetUpEBillTexts
    {
        public string this[string key] => TextResources.ResourceManager.GetString(key.Replace(".", string.Empty), TextResources.Culture);
    }
}
