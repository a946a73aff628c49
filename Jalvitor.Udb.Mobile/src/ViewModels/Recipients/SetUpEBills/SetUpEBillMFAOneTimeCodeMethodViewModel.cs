/*
 * Lets the user pick how the one-time code is delivered. Initialize fills ItemList with one card
 * per OTP method of the merchant. Next sends the first card in SelectedItems as a credential named
 * OtpMethod, together with a new authorization token. The biller's reply is either shown directly
 * or, when it is InformationRequired, passed to _ReceivedStatusResponse. That method answers only
 * security challenges and calls itself again while more information is required.
 */
#nullable enable
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    /// View model for choosing how the one-time code is delivered; the merchant's OTP methods are
    /// shown as selectable cards.
    /// </summary>
    public sealed class SetUpEBillMFAOneTimeCodeMethodViewModel : SetUpEBillBaseViewModel, IQueryAttributable
    {
        #region Fields
        
        /// <summary>
        /// Starts as an empty string, so a binding reads a value before anything assigns it.
        /// </summary>
        private string _subTitle = string.Empty;
        
        /// <summary>
        /// Starts as an empty collection, so the view shows no cards when Initialize returns early.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _itemList = new();

        /// <summary>
        /// Selection source for Next, which takes only the first item. Any further selections are
        /// ignored. With none selected, FirstOrDefault yields null and reading Name throws a
        /// NullReferenceException inside the command.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _selectedItems = new();

        private ICommand _nextCommand;
        #endregion

        public SetUpEBillMFAOneTimeCodeMethodViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        #region Properties

        public string SubTitle
        {
            get => _subTitle;
            set => SetProperty(ref _subTitle, value);
        }
        
        public ObservableCollection<JalvitorSelectorCardItem> ItemList
        {
            get => _itemList;
            set => SetProperty(ref _itemList, value);
        }

        public ObservableCollection<JalvitorSelectorCardItem> SelectedItems
        {
            get => _selectedItems;
            set => SetProperty(ref _selectedItems, value);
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
        /// base.Initialize runs before the merchant check, and the cards are built only when that
        /// check passes.
        /// </summary>
        public sealed override void Initialize()
        {
            base.Initialize();
            
            #region Context Validations

            // With no OTP methods there is nothing to choose, so the list stays empty.
            if (Merchant?.OtpMethods == null || Merchant.OtpMethods.Count <= 0)
                return;
            
            #endregion
            DisplayMethods();
            
        }
        public override sealed void InitializeCommands()
        {
            #region Optional Commands. Not Mandatory

            #endregion

            #region Manual Commands

            // Each tap gets a new authorization. A failed one is reported as an unsuccessful
            // transaction and nothing is posted.
            NextCommand = GetRelayCommand(async () => await UpdateIndicator(async () =>
            {
                var authorizeResponse = await Merchant_Authorize<object>();
                if (!authorizeResponse.IsValid)
                {
                    await OnTransactionCompleted<object>(successfully: false);
                    return;
                }
                
                // Apart from the single OtpMethod credential, the request carries the same
                // identifiers as on the other login screens.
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
                            // The credential name is the literal text "OtpMethod", taken from the
                            // builder property name; the value is the code of the method chosen.
                            Name = nameof(VerifyEBillLoginRequestBuilder.OtpMethod),
                            Value = _selectedItems.FirstOrDefault()!.Name
                        }
                    }
                };
                
                // Item2 says whether the call succeeded and Item1 is the biller's login response.
                // A failed call is reported without looking at Item1.
                var responseEBillLogin = await Posting_VerifyEBillLogin(verifyEBill);
                
                if (responseEBillLogin.Item2.IsValid == false)
                {
                    await OnTransactionCompleted<object>(successfully: false);
                    return;
                }
                
                // A challenge reply is passed on with the token obtained at the start of this tap,
                // not a new one.
                if (responseEBillLogin.Item1.StatusResponse == StatusResponses.InformationRequired)
                {
                    await _ReceivedStatusResponse(authorizeResponse.Value!.Token, responseEBillLogin.Item1);
                    return;
                }
                
                // Any status other than InformationRequired is shown as the final result.
                await OnTransactionCompleted(responseEBillLogin.Item1);
            }));
            #endregion
            

            #region Manual Selectors
            #endregion
        }
        /// <summary>
        /// Only the base query handling runs here. The cards are built by Initialize, not by
        /// navigation.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            ApplyQueryBase(query);
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// For a merchant with two OTP methods, two cards are built in the same order, each pairing
        /// a method code with its display name.
        /// </summary>
        private void DisplayMethods()
        {
            // Card Name holds the method code that is sent to the biller, and Title holds the name
            // the user sees.
            var items = new ObservableCollection<JalvitorSelectorCardItem>(
                Merchant.OtpMethods.Select(x => new JalvitorSelectorCardItem
                    {
                        Name = x.Code,
                        Title = x.ValueDisplayName
                        
                    }
                ));
            
            // Setting the property raises the change notice, since the view binds to ItemList.
            ItemList = items;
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
                    // A true flag means no answers were gathered, so the branch ends without a
                    // request.
                    var(shouldBreak ,authorizeResponse) = await message_LoginSecurityCheck(response);
                    if(shouldBreak) break;

                    
                    request.PaymentCredentials = authorizeResponse.Value!.Select(x => 
                        new Credential
                        {
                            Name = x.Id,
                            Value = x.Content
                        }).ToList();
                    var responseEBillLoginStatus = await Posting_EBillLoginStatus(request);

                    // A failed status call still forwards its response object to
                    // OnTransactionCompleted instead of a plain failure.
                    if (responseEBillLoginStatus.Item2.IsValid == false)
                    {
                        await OnTransactionCompleted(responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    // Each further InformationRequired reply is handled by a nested, awaited call
                    // with the same token, so a chain of challenges runs to its end before the
                    // command finishes.
                    if (responseEBillLoginStatus.Item1.StatusResponse == StatusResponses.InformationRequired)
                    {
                        await _ReceivedStatusResponse(tokenPayee, responseEBillLoginStatus.Item1);
                        break;
                    }
                    
                    await OnTransactionCompleted(responseEBillLoginStatus.Item1);

                    break;
                }

                // A PIN request is not handled on this screen; the call ends without posting
                // anything.
                case StatusResponses.InformationRequired when response.LoginRequest == LoginRequests.Authorization:
                {
                    break;
                }
            }
        }
        #endregion
    }
}
