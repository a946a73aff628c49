/*
 * Collects the one-time code after a delivery method has been chosen. ApplyQueryAttributes passes
 * the navigation query to the base class and then calls Initialice. Initialice reads
 * LoginRequestOptions from AdditionalInformation, sets the titles, builds a six-digit numeric
 * field named after the chosen method, and subscribes to its edits. Next authorizes with the
 * merchant, posts the code under that field's name, and hands an InformationRequired reply to
 * _ReceivedStatusResponse. That method answers a security challenge with the collected answers, or
 * a PIN request by resending the entered code, and calls itself while more information is
 * required.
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
    /// View model for entering the one-time code delivered by the method the user picked earlier.
    /// </summary>
    public sealed class SetUpEBillMFAOneTimeCodeViewModel : SetUpEBillBaseViewModel, IQueryAttributable
    {
        #region Fields
        
        /// <summary>
        /// Created by Initialice. Until then it is null, and Next, OnValuesChanges and the PIN
        /// branch all read it, so they depend on Initialice having built it.
        /// </summary>
        private InputValidatableObservableModel<string> _codeInput;
        
        private string _subTitle;

        private ICommand _nextCommand;

        #endregion

        public SetUpEBillMFAOneTimeCodeViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        #region Properties

        /// <summary>
        /// Set-only: assigning through it raises the change notice that lets the view pick up the
        /// newly built field.
        /// </summary>
        public InputValidatableObservableModel<string> CodeInput
        {
            set => SetProperty(ref _codeInput, value);
        }
        
        public string SubTitle
        {
            get => _subTitle;
            set => SetProperty(ref _subTitle, value);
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

        public override sealed void InitializeCommands()
        {
            #region Optional Commands. Not Mandatory

            #endregion

            #region Manual Commands

            // The same authorize, post and follow-up sequence as the other e-bill login screens,
            // with a single credential taken from the code field.
            NextCommand = GetRelayCommand(async () => await UpdateIndicator(async () =>
            {
                // A new authorization is requested on every tap. If it fails, a plain failure is
                // shown and nothing is posted.
                var authorizeResponse = await Merchant_Authorize<object>();
                if (!authorizeResponse.IsValid)
                {
                    await OnTransactionCompleted<object>(successfully: false);
                    return;
                }
                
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
                            // The credential name is the chosen method's display name, set as the
                            // field Id below.
                            Name = _codeInput.Id,
                            Value = _codeInput.Content
                        }
                    }
                };
                
                // Item1 is the login response and Item2 the call result. A failed call skips Item1
                // and reports a plain failure.
                var responseEBillLogin = await Posting_VerifyEBillLogin(verifyEBill);
                
                if (responseEBillLogin.Item2.IsValid == false)
                {
                    await OnTransactionCompleted<object>(successfully: false);
                    return;
                }
                
                if (responseEBillLogin.Item1.StatusResponse == StatusResponses.InformationRequired)
                {
                    // The token from this tap is reused for every follow-up status request in the
                    // chain.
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
        /// Initialice reads AdditionalInformation and EBill, so it runs after ApplyQueryBase, as
        /// its remarks require.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            ApplyQueryBase(query);
            // Each navigation to this screen builds a new code field and adds a new subscription
            // for it.
            Initialice();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// <remarks>
        ///     for this implementation to work correctly, it has to call ApplyQueryAttributes first.
        /// </remarks>
        /// </summary>
        private void Initialice()
        {
            #region  Context Validations

            // Needs LoginRequestOptions that carry a merchant with at least one OTP method;
            // otherwise no field is built and no subscription is made.
            if (AdditionalInformation is not LoginRequestOptions options ||
                options.Merchant?.OtpMethods == null || 
                options.Merchant.OtpMethods.Count <= 0)
                return;
            
            #endregion

            #region Tittles

            // Title is declared in the base view model. The guard above checks only the options,
            // so EBill and its Payee must already be set when this line runs.
            Title = EBill!.Payee.PayeeName ?? EBill!.Merchant.BillerName ?? string.Empty;
            // The chosen method's name follows the payee name; when OtpMethod is null only the
            // payee name and a trailing space remain.
            SubTitle = $"{EBill!.Payee.PayeeName ?? EBill!.Merchant.BillerName ?? string.Empty} " +
                       $"{options.OtpMethod?.ValueDisplayName}";
            #endregion

            // Required, exactly six characters, with a numeric keyboard.
            CodeInput = new InputValidatableObservableModel<string>(Validators.Compose(
                    required: Validators.Required(),
                    length: Validators.Lengths.ExactLength(6)))
            {
                // The Id is also the credential name sent by Next. If the chosen method's display
                // name were "Text message", the Id would be "Text message" and the bind id "Text
                // messageTextField". With no OtpMethod, the Id and Title are null and the bind ids
                // are just "TextField".
                Id = options.OtpMethod?.ValueDisplayName,
                DataBindId = $"{options.OtpMethod?.ValueDisplayName}TextField",
                ValidatingTitle = $"{options.OtpMethod?.ValueDisplayName}TextField",
                Title = options.OtpMethod?.ValueDisplayName,
                Mask = OnMobileView ? null : NonF1InputMask,
                Keyboard = Keyboard.Numeric,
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
            
            // Must come after CodeInput is assigned, because it subscribes to _codeInput.
            OnValuesChanges();
        }

        /// <summary>
        /// One subscription is made per call. A field built by a later Initialice gets its own
        /// subscription, and the earlier field keeps its handler.
        /// </summary>
        private void OnValuesChanges()
        {   
            _codeInput.WhenPropertyChanges()
                .Subscribe(args =>
                {
                    // Property notices other than Content are ignored, since they cannot change
                    // whether the code is complete.
                    if (args.PropertyName is not nameof(InputValidatableObservableModel<string>.Content))
                        return;

                    // Asks the command to re-check whether it can run after each edit of the code.
                    _nextCommand.ChangeCanExecute();
                });
        }
        #endregion
        #region Private Core Methods
        /// <summary>
        /// The shared request below is used only by the Security branch. The PIN branch builds its
        /// own request with the same identifiers.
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
                    // A true flag ends the branch without posting. Otherwise
                    // authorizeResponse.Value holds the collected answer fields.
                    var(shouldBreak ,authorizeResponse) = await message_LoginSecurityCheck(response);
                    if(shouldBreak) break;

                    // Each answer becomes a credential named by the field Id, with the field
                    // Content as its value.
                    request.PaymentCredentials = authorizeResponse.Value!.Select(x => 
                        new Credential
                        {
                            Name = x.Id,
                            Value = x.Content
                        }).ToList();
                    
                    var responseEBillLoginStatus = await Posting_EBillLoginStatus(request);

                    // A failed status call still passes its response object to
                    // OnTransactionCompleted rather than a plain failure.
                    if (responseEBillLoginStatus.Item2.IsValid == false)
                    {
                        await OnTransactionCompleted(responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    // A further InformationRequired reply goes through this same method again with
                    // the original token.
                    if (responseEBillLoginStatus.Item1.StatusResponse == StatusResponses.InformationRequired)
                    {
                        await _ReceivedStatusResponse(tokenPayee, responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    await OnTransactionCompleted(responseEBillLoginStatus.Item1);

                    break;
                }

                case StatusResponses.InformationRequired when response.LoginRequest == LoginRequests.Authorization:
                {
                    // The PIN is built from the characters of the entered code; the Content of six
                    // digits becomes the integer in Pin.
                    EBillLoginStatusRequest statusRequest = new()
                    {
                        Token = tokenPayee,
                        RelationshipId = EBill?.RelationshipId,
                        Id = EBill?.Id,
                        AccountNumber = EBill?.AccountNumber,
                        RelatedCustomer = EBill?.RelatedCustomer,
                        Pin=
                        (
                            from code in _codeInput.Content!
                            select code
                        ).ToInt32() 
                    };
                        
                    // Posts statusRequest, the request built inside this case, not the one
                    // prepared at the top of the method.
                    var responseEBillLoginStatus = await Posting_EBillLoginStatus(statusRequest);

                    // As in the security branch, a failed call forwards the response object it
                    // got.
                    if (responseEBillLoginStatus.Item2.IsValid == false)
                    {
                        await OnTransactionCompleted(responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    if (responseEBillLoginStatus.Item1.StatusResponse == StatusResponses.InformationRequired)
                    {
                        // Unlike the security branch, this further challenge is awaited before
                        // returning.
                        await _ReceivedStatusResponse(tokenPayee, responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    // Any final status ends the chain here and is shown to the user.
                    await OnTransactionCompleted(responseEBillLoginStatus.Item1);

                    break;
                }
            }
        }
        #endregion
    }
}
