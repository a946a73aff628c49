/*
 * Drives the e-bill login step: it builds one input field per credential the merchant requires,
 * keeps the commands' enabled state in step with what the user types, and on Next calls
 * Merchant_Authorize and posts the filled credentials for verification. When the reply says more
 * information is required, _ReceivedStatusResponse prompts for a security check or a PIN and posts
 * again, repeating until a final status arrives, which is passed to OnTransactionCompleted.
 * Initialize must run before NextCommand executes, because the command reads the fields that
 * Initialize builds.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    public sealed class SetUpEBillLoginViewModel : SetUpEBillBaseViewModel, IQueryAttributable
    {
        #region Fields
        
        /// <summary>
        /// One entry per item of the merchant's CredentialPaymentsRequired, built by
        /// DisplayCredentials; NextCommand and OnValuesChanges read this field directly rather than
        /// through the property.
        /// </summary>
        private ObservableCollection<InputValidatableObservableModelString> _credentials;

        private string _title;
        private string _subTitle;

        private ICommand _helperCommand;
        private ICommand _nextCommand;
        
        #endregion

        public SetUpEBillLoginViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        #region Properties
        public ObservableCollection<InputValidatableObservableModelString> Credentials
        {
            get => _credentials;
            set => SetProperty(ref _credentials, value);
        }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        
        public string SubTitle
        {
            get => _subTitle;
            set => SetProperty(ref _subTitle, value);
        }
        #endregion
        #region Commands
        /// <summary>
        /// InitializeCommands does not create this command, so it stays null unless a value is
        /// assigned through this setter, and the null-conditional refresh in OnValuesChanges then
        /// does nothing for it.
        /// </summary>
        public ICommand HelperCommand
        {
            get => _helperCommand;
            set => SetProperty(ref _helperCommand, value);
        }

        public ICommand NextCommand
        {
            get => _nextCommand;
            set => SetProperty(ref _nextCommand, value);
        }
        #endregion
        #region Core Miss
        public override sealed void Initialize()
        {
            base.Initialize();
            
            #region Context Validations

            // Without both a payee and a merchant nothing is set up: the titles stay unset,
            // Credentials stays null and no change subscriptions are made.
            if (EBill?.Payee == null || EBill.Merchant == null)
                return;
            
            #endregion
            
            // DisplayCredentials has to come before OnValuesChanges, which subscribes to each
            // field in the collection it creates.
            SetTitles();
            DisplayCredentials();
            OnValuesChanges();
        }
        public override sealed void InitializeCommands()
        {
            #region Optional Commands. Not Mandatory

            #endregion
            
            #region Manual Commands
            NextCommand = GetRelayCommand(async () => await UpdateIndicator(async () =>
            {
                // A failed authorization ends the flow as unsuccessful before any credential is
                // sent.
                var authorizeResponse = await Merchant_Authorize<object>();
                if (!authorizeResponse.IsValid)
                {
                    await OnTransactionCompleted<object>(successfully: false);
                    return;
                }
                
                // Fields left blank or whitespace are dropped, and each remaining one is sent with
                // its Id, the credential text from the merchant, as the credential name.
                VerifyEBillLoginRequest verifyEBill = new()
                {
                    Id = Identifier,
                    RelationshipId = Relationship,
                    AccountNumber = AccountNumber,
                    Token = authorizeResponse.Value!.Token,
                    PaymentCredentials = _credentials
                        .Where(o => string.IsNullOrWhiteSpace(o.Content) == false)
                        .Select(o => new Credential {Name = o.Id, Value = o.Content}).ToList()
                };
                
                var responseEBillLogin = await Posting_VerifyEBillLogin(verifyEBill);
                
                // Item2 carries the validity of the call and Item1 the login response itself.
                if (responseEBillLogin.Item2.IsValid == false)
                {
                    await OnTransactionCompleted<object>(successfully: false);
                    return;
                }
                
                // A challenge is handed on together with the token from this authorization, which
                // every follow-up post reuses.
                if (responseEBillLogin.Item1.StatusResponse == StatusResponses.InformationRequired)
                {
                    await _ReceivedStatusResponse(authorizeResponse.Value!.Token, responseEBillLogin.Item1);
                    return;
                }
                
                await OnTransactionCompleted(responseEBillLogin.Item1);
            }));
            #endregion
            #region Manual Selectors
            #endregion
        }
        /// <summary>
        /// Shell navigation passes its query parameters here; they are handled entirely by
        /// ApplyQueryBase.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            ApplyQueryBase(query);
        }
        #endregion
        #region Private Methods
        private void SetTitles()
        {
            // Falls back from the payee name to the biller name and then to an empty string;
            // SubTitle receives the same value.
            Title = EBill!.Payee.PayeeName ?? EBill.Merchant.BillerName ?? string.Empty;
            SubTitle = EBill!.Payee.PayeeName ?? EBill.Merchant.BillerName ??  string.Empty;
        }

        private void DisplayCredentials()
        {
            // A credential counts as a password when its text contains "password" in any letter
            // case, so "Password" gets a masked field with font size 20 while "User Name" gets a
            // plain field with size 16.
            Credentials = new ObservableCollection<InputValidatableObservableModelString>
            (
                from credential in EBill?.Merchant?.CredentialPaymentsRequired
                let isPassword = credential?.ToLower().Contains("password") ?? false
                
                select new InputValidatableObservableModelString(Validators.Compose(
                        required: Validators.Required(),
                        length: Validators.Lengths.ExactLength(6)))
                {
                    // The title is looked up by the credential text with its spaces removed, so
                    // "Account Number" reads the key "SetUpEBill.AccountNumber".
                    Id = credential,
                    DataBindId = $"{credential}TextField",
                    ValidatingTitle = $"{credential}TextField",
                    Title = Dictionary[$"SetUpEBill.{credential?.Replace(" ", "")}"],
                    Mask = OnMobileView ? null : NonF1InputMask,
                    Keyboard = Keyboard.Default,
                    Content = string.Empty,
                    IsPassword = isPassword,
                    Label = new ObservableModel<LabelModel<string>>
                    {
                        Content = new LabelModel<string>
                        {
                            FontAttributes = FontAttributes.None,
                            FontFamily = FontUtils.StandardFont,
                            Size = isPassword ? 20 : 16
                        }
                    }
                }
            );
        }
        private void OnValuesChanges()
        {   
            foreach (var credential in _credentials)
            {
                credential
                    .WhenPropertyChanges()
                    .Subscribe(args =>
                    {
                        // Only edits to Content refresh the commands; other property notifications
                        // from the field are ignored.
                        if (args.PropertyName is not nameof(InputValidatableObservableModel<string>.Content))
                            return;
                        
                        _helperCommand?.ChangeCanExecute();
                        _nextCommand?.ChangeCanExecute();
                    });
            }
        }
        #endregion
        #region Private Core Methods
        /// <summary>
        /// Answers a server challenge by collecting the extra input the login asks for, posting it
        /// as a login-status request and then either completing the transaction or handling the
        /// next challenge.
        /// </summary>
        private async Task _ReceivedStatusResponse(string? tokenPayee, EBillLoginResponse response)
        {
            // Ids and account come from EBill, while the token is the one obtained in NextCommand
            // and stays the same through every round.
            EBillLoginStatusRequest request = new()
            {
                Id = EBill!.Id,
                RelationshipId = EBill.RelationshipId,
                AccountNumber = EBill.AccountNumber,
                RelatedCustomer = EBill.RelatedCustomer,
                Token = tokenPayee
            };

            // Only InformationRequired with a Security or Authorization login request is handled;
            // any other combination matches no case and the method returns without posting.
            switch (response.StatusResponse)
            {
                
                case StatusResponses.InformationRequired when response.LoginRequest == LoginRequests.Security:
                {
                    // When shouldBreak is true the prompt produced no answer to send, so nothing
                    // is posted and the flow stops here.
                    var(shouldBreak ,authorizeResponse) = await message_LoginSecurityCheck(response);
                    if(shouldBreak) break;

                    
                    // Each answered field becomes a credential named by its Id, in the order the
                    // prompt returned them.
                    request.PaymentCredentials = authorizeResponse.Value!.Select(x => 
                        new Credential
                    {
                        Name = x.Id,
                        Value = x.Content
                    }).ToList();
                    var responseEBillLoginStatus = await Posting_EBillLoginStatus(request);

                    // An invalid reply still passes its response to OnTransactionCompleted, unlike
                    // NextCommand, which reports a plain failure.
                    if (responseEBillLoginStatus.Item2.IsValid == false)
                    {
                        await OnTransactionCompleted(responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    if (responseEBillLoginStatus.Item1.StatusResponse == StatusResponses.InformationRequired)
                    {
                        // A further challenge is handled again and awaited, so this call finishes
                        // only after the next prompt has been handled.
                        await _ReceivedStatusResponse(tokenPayee, responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    await OnTransactionCompleted(responseEBillLoginStatus.Item1);

                    break;
                }

                case StatusResponses.InformationRequired when response.LoginRequest == LoginRequests.Authorization:
                {
                    // The PIN prompt follows the same pattern: shouldBreak stops the flow,
                    // otherwise its value is sent as the request's Pin.
                    var(shouldBreak ,pin) = await message_LoginPinRequired(response);
                    if(shouldBreak) break;
                    
                    request.Pin = pin.Value;
                    var responseEBillLoginStatus = await Posting_EBillLoginStatus(request);

                    if (responseEBillLoginStatus.Item2.IsValid == false)
                    {
                        await OnTransactionCompleted(responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    // A further PIN or security challenge is handled by the same recursive call as
                    // in the Security case.
                    if (responseEBillLoginStatus.Item1.StatusResponse == StatusResponses.InformationRequired)
                    {
                        await _ReceivedStatusResponse(tokenPayee, responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    await OnTransactionCompleted(responseEBillLoginStatus.Item1);

                    break;
                }
            }
        }
        #endregion
    }
}
