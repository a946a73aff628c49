/*
 * Drives the captcha step of e-bill login setup. The Next command first gets a new merchant
 * authorization, then sends the typed answer in a verify-login request. It then either shows the
 * outcome or, when the biller replies InformationRequired, hands that reply and the same token to
 * _ReceivedStatusResponse. That method builds a status request from the stored EBill, answers a
 * security challenge with the collected answers, and calls itself again while more information is
 * required. DisplayCaptcha builds the answer field and OnValuesChanges hooks its edits to the Next
 * command, so the field must exist before the subscription is made.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    /// <summary>
    /// View model for the captcha step: one five-character field whose answer is posted as a single
    /// credential named "captchaCode".
    /// </summary>
    public sealed class SetUpEBillMFACaptchaViewModel : SetUpEBillBaseViewModel, IQueryAttributable
    {
        
        #region Fields
        /// <summary>
        /// Backing field for CaptchaSource. The property has a setter only, so the view is notified
        /// of a new image but nothing reads it back through the property.
        /// </summary>
        private ImageSource _captchaSource;

        /// <summary>
        /// Holds the answer field. The Next command reads its Id and Content directly, so it must
        /// be assigned before that command runs, or building the request throws a
        /// NullReferenceException.
        /// </summary>
        private InputValidatableObservableModel<string> _captchaInput;

        private ICommand _nextCommand;
        
        #endregion

        public SetUpEBillMFACaptchaViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }
        #region Properties

        /// <summary>
        /// Set-only: SetProperty stores the image and raises the change notice that the bound view
        /// listens for.
        /// </summary>
        public ImageSource CaptchaSource
        {
            set => SetProperty(ref _captchaSource, value);
        }
        /// <summary>
        /// Set-only. Assigning a new field replaces _captchaInput and notifies the view, so the
        /// Next command sends whatever object was assigned last.
        /// </summary>
        public InputValidatableObservableModel<string> CaptchaInput
        {
            set => SetProperty(ref _captchaInput, value);
        }
        
        #endregion
        #region Commands

        public ICommand NextCommand
        {
            get => _nextCommand;
            set => SetProperty(ref _nextCommand, value);
        }
        #endregion
        #region Core Miss
        /// <summary>
        /// UpdateIndicator wraps the whole sequence, so the authorization, the post and any
        /// challenge handling all run inside one command execution.
        /// </summary>
        public override sealed void InitializeCommands()
        {
            #region Optional Commands. Not Mandatory

            #endregion
            
            #region Manual Commands
            // Same flow as the sign-in screen: authorize, post the answer, then handle a further
            // challenge or show the result.
            NextCommand = GetRelayCommand(async () => await UpdateIndicator(async () =>
            {
                // A new authorization is requested on every tap. If it fails, a plain failure is
                // reported and no login request is sent.
                var authorizeResponse = await Merchant_Authorize<object>();
                if (!authorizeResponse.IsValid)
                {
                    await OnTransactionCompleted<object>(successfully: false);
                    return;
                }
                
                // Identifier, Relationship and AccountNumber come from the base view model. Only
                // the token is new for each tap.
                VerifyEBillLoginRequest verifyEBill = new()
                {
                    Id = Identifier,
                    RelationshipId = Relationship,
                    AccountNumber = AccountNumber,
                    Token = authorizeResponse.Value!.Token,
                    PaymentCredentials = new List<Credential>
                    {
                        new ()
                        {
                            // The credential name is the field Id, so the biller receives the
                            // answer under "captchaCode".
                            Name = _captchaInput.Id,
                            Value = _captchaInput.Content
                        }
                    }
                };
                
                // Item1 is the biller's login response and Item2 says whether the call itself
                // succeeded. A failed call is reported as a plain failure without reading Item1.
                var responseEBillLogin = await Posting_VerifyEBillLogin(verifyEBill);
                
                if (responseEBillLogin.Item2.IsValid == false)
                {
                    await OnTransactionCompleted<object>(successfully: false);
                    return;
                }
                
                // A biller that wants security answers after the captcha replies
                // InformationRequired with LoginRequest set to Security. That reply is passed on
                // with the token from this tap instead of a new authorization.
                if (responseEBillLogin.Item1.StatusResponse == StatusResponses.InformationRequired)
                {
                    await _ReceivedStatusResponse(authorizeResponse.Value!.Token, responseEBillLogin.Item1);
                    return;
                }
                
                // Any other status, success included, is handed to OnTransactionCompleted as
                // received.
                await OnTransactionCompleted(responseEBillLogin.Item1);
            }));
            #endregion
            #region Manual Selectors
            #endregion
        }
        /// <summary>
        /// Navigation entry point: the query values are handled by the base class, and nothing else
        /// is set up here.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            ApplyQueryBase(query);
        }
        
        #endregion
        #region Private Methods
        private void DisplayCaptcha()
        {
            // Required and exactly five characters long; those rules decide when Next is allowed.
            CaptchaInput =  new InputValidatableObservableModel<string>(Validators.Compose(
                    required: Validators.Required(),
                    length: Validators.Lengths.ExactLength(5)))
            {
                // This Id is the name sent with the answer, so changing it changes what the biller
                // receives.
                Id = "captchaCode",
                DataBindId = $"captchaCodeTextField",
                ValidatingTitle = $"captchaCodeTextField",
                Title = "Captcha",
                Mask = OnMobileView ? null : NonF1InputMask,
                Keyboard = Keyboard.Default,
                Content = string.Empty,
                Label = new ObservableModel<LabelModel<string>>
                {
                    Content = new LabelModel<string>
                    {
                        FontAttributes = FontAttributes.None,
                        FontFamily = FontUtils.StandardFont,
                        Size = 16
                    }
                }
            };
        }
        private void OnValuesChanges()
        {   
            // Subscribes to the current CaptchaInput object; if the property is later replaced,
            // the new object gets no subscription unless this is run again.
            _captchaInput.WhenPropertyChanges()
                .Subscribe(args =>
                {
                    // Only a Content change can alter the answer's validity, so notices for other
                    // properties are skipped.
                    if (args.PropertyName is not nameof(InputValidatableObservableModel<string>.Content))
                        return;

                    // Asks the command to re-evaluate whether it can run, so the button state
                    // follows each edit.
                    _nextCommand.ChangeCanExecute();
                });
        }
        #endregion
        
        #region Private Core Methods
        /// <summary>
        /// Uses the stored EBill identifiers, not Identifier and Relationship, along with the token
        /// passed in from the first authorization.
        /// </summary>
        private async Task _ReceivedStatusResponse(string? tokenPayee, EBillLoginResponse response)
        {
            EBillLoginStatusRequest request = new()
            {
                Id = EBill!.Id,
                RelationshipId = EBill.RelationshipId,
                AccountNumber = EBill.AccountNumber,
                RelatedCustomer = EBill.RelatedCustomer,
                Token = tokenPayee
            };

            // Only a security challenge is answered here; an authorization request ends without
            // posting anything.
            switch (response.StatusResponse)
            {
                
                case StatusResponses.InformationRequired when response.LoginRequest == LoginRequests.Security:
                {
                    // A true flag ends the branch with nothing posted. Otherwise
                    // authorizeResponse.Value holds the fields the prompt collected.
                    var(shouldBreak ,authorizeResponse) = await message_LoginSecurityCheck(response);
                    if(shouldBreak) break;
                    
                    
                    // Each collected field becomes one credential, named by the field Id and
                    // valued by its Content.
                    request.PaymentCredentials = authorizeResponse.Value!.Select(x => 
                        new Credential
                        {
                            Name = x.Id,
                            Value = x.Content
                        }).ToList();
                    
                    var responseEBillLoginStatus = await Posting_EBillLoginStatus(request);

                    // Unlike the Next command, a failed status call still forwards its response
                    // object to OnTransactionCompleted.
                    if (responseEBillLoginStatus.Item2.IsValid == false)
                    {
                        await OnTransactionCompleted(responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    if (responseEBillLoginStatus.Item1.StatusResponse == StatusResponses.InformationRequired)
                    {
                        // Awaited, so a further challenge is handled before this call
                        // returns.
                        await _ReceivedStatusResponse(tokenPayee, responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    // Reached when the status reply is no longer InformationRequired, and it ends
                    // this level of the chain.
                    await OnTransactionCompleted(responseEBillLoginStatus.Item1);

                    break;
                }

                case StatusResponses.InformationRequired when response.LoginRequest == LoginRequests.Authorization:
                {
                    break;
                }
            }
        }
        #endregion
        
    }
}
