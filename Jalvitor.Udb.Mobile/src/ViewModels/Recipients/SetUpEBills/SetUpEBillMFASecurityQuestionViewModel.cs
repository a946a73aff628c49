/*
 * Shows the biller's security questions as one input per question and sends the answers.
 * Initialize builds the fields from EBill.SecurityQuestions and then subscribes to each one. Next
 * gets a new merchant authorization and posts every non-blank answer under its question id. An
 * InformationRequired reply goes to _ReceivedStatusResponse, which handles a further security
 * challenge through message_LoginSecurityCheck and calls itself again while more information is
 * required.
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
    /// <summary>
    /// View model for the biller's security questions: one field per question, keyed by question
    /// id, posted together.
    /// </summary>
    public sealed class SetUpEBillMFASecurityQuestionViewModel : SetUpEBillBaseViewModel, IQueryAttributable
    {
        #region Fields
        
        /// <summary>
        /// Built by DisplaySecurityQuestions and left null when Initialize finds no questions.
        /// OnValuesChanges and the Next command both iterate it, so they rely on it being set.
        /// </summary>
        private ObservableCollection<InputValidatableObservableModelString> _credentials;

        private ICommand _nextCommand;

        #endregion

        public SetUpEBillMFASecurityQuestionViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        #region Properties
        
        public ObservableCollection<InputValidatableObservableModelString> Credentials
        {
            get => _credentials;
            set => SetProperty(ref _credentials, value);
        }

        #endregion
        #region Commands
       
        /// <summary>
        /// Replaced by InitializeCommands. The field handlers call ChangeCanExecute on
        /// _nextCommand, so the command must exist before an answer is edited.
        /// </summary>
        public ICommand NextCommand
        {
            get => _nextCommand;
            set => SetProperty(ref _nextCommand, value);
        }
        
        #endregion
        #region Core Miss
        public sealed override void Initialize()
        {
            // base.Initialize runs first, and the EBill check follows it.
            base.Initialize();
            
            #region Context Validations

            // With no questions there are no fields and no subscriptions.
            if (EBill?.SecurityQuestions == null || EBill.SecurityQuestions.Count <= 0)
                return;
            
            #endregion
            
            DisplaySecurityQuestions();
            // Runs after DisplaySecurityQuestions because it iterates the collection that call
            // assigns.
            OnValuesChanges();
        }
        public override sealed void InitializeCommands()
        {
            #region Optional Commands. Not Mandatory

            #endregion
            
            #region Manual Commands
            // The same authorize, post and follow-up sequence as the sign-in screen, with the
            // answers as credentials.
            NextCommand = GetRelayCommand(async () => await UpdateIndicator(async () =>
            {
                // A new authorization is requested on every tap. If it fails, a plain failure is
                // shown and no answers are sent.
                var authorizeResponse = await Merchant_Authorize<object>();
                if (!authorizeResponse.IsValid)
                {
                    await OnTransactionCompleted<object>(successfully: false);
                    return;
                }
                
                // Blank answers are dropped before sending. If all fields are blank, the request
                // carries an empty credential list.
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
                
                // Item2 is the call result. On failure, a plain failure is reported and Item1 is
                // not read.
                if (responseEBillLogin.Item2.IsValid == false)
                {
                    await OnTransactionCompleted<object>(successfully: false);
                    return;
                }
                
                if (responseEBillLogin.Item1.StatusResponse == StatusResponses.InformationRequired)
                {
                    // The token from this tap is passed along so that follow-up status requests
                    // reuse it.
                    await _ReceivedStatusResponse(authorizeResponse.Value!.Token, responseEBillLogin.Item1);
                    return;
                }
                
                // Any final status, success included, is shown as received.
                await OnTransactionCompleted(responseEBillLogin.Item1);
            }));
            #endregion
            #region Manual Selectors
            #endregion
        }
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            ApplyQueryBase(query);
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// One field per question, each with a required rule and an exact length of six. A question
        /// whose text contains "password" in any case, such as "Your password hint", is masked and
        /// drawn at size 20 rather than 16.
        /// </summary>
        private void DisplaySecurityQuestions()
        {
            Credentials = new ObservableCollection<InputValidatableObservableModelString>
            (
                from credential in EBill?.SecurityQuestions
                let isPassword = credential?.Question?.Value?.ToLower().Contains("password") ?? false
                select new InputValidatableObservableModelString(Validators.Compose(
                        required: Validators.Required(),
                        length: Validators.Lengths.ExactLength(6)))
                {
                    // The question id becomes the credential name that goes with the answer.
                    Id = credential.Question?.QuestionId,
                    DataBindId = $"{credential.Question?.QuestionId}TextField",
                    ValidatingTitle = $"{credential.Question?.QuestionId}TextField",
                    Title = credential.Question?.Value,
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
        /// <summary>
        /// Attaches one handler per answer field, and each handler reacts only to Content edits.
        /// </summary>
        private void OnValuesChanges()
        {   
            foreach (var credential in _credentials)
            {
                credential
                    .WhenPropertyChanges()
                    .Subscribe(args =>
                    {
                        if (args.PropertyName is not nameof(InputValidatableObservableModel<string>.Content))
                            return;
                        
                        // Asks the Next command to re-check whether it can run after an answer
                        // changes.
                        _nextCommand.ChangeCanExecute();
                        _nextCommand.ChangeCanExecute();
                    });
            }
        }
        #endregion
        #region Private Core Methods
        /// <summary>
        /// Builds a status request from the stored EBill and the caller's token. Only the Security
        /// branch posts it.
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

            switch (response.StatusResponse)
            {
                
                case StatusResponses.InformationRequired when response.LoginRequest == LoginRequests.Security:
                {
                    // A true flag means the prompt gathered no answers, so the branch ends with
                    // nothing posted.
                    var(shouldBreak ,authorizeResponse) = await message_LoginSecurityCheck(response);
                    if(shouldBreak) break;

                    
                    // Each answer becomes a credential named by its field Id and valued by its
                    // Content.
                    request.PaymentCredentials = authorizeResponse.Value!.Select(x => 
                        new Credential
                        {
                            Name = x.Id,
                            Value = x.Content
                        }).ToList();
                    var responseEBillLoginStatus = await Posting_EBillLoginStatus(request);

                    // A failed status call still forwards its response object to
                    // OnTransactionCompleted.
                    if (responseEBillLoginStatus.Item2.IsValid == false)
                    {
                        await OnTransactionCompleted(responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    if (responseEBillLoginStatus.Item1.StatusResponse == StatusResponses.InformationRequired)
                    {
                        // A nested, awaited call handles the next challenge with the same token
                        // before this one returns.
                        await _ReceivedStatusResponse(tokenPayee, responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    // Reached only when the reply is no longer InformationRequired, and it ends
                    // this level of the chain.
                    await OnTransactionCompleted(responseEBillLoginStatus.Item1);

                    break;
                }

                // A PIN request is not answered on this screen; nothing is posted.
                case StatusResponses.InformationRequired when response.LoginRequest == LoginRequests.Authorization:
                {
                    break;
                }
            }
        }
        #endregion
    }
}
