/*
 * Shows the review step of a dispute and submits it. Initialize reads the account, dispute
 * request, uploaded files, transaction, optional debit card and delivery address from the query
 * and sets the stepper. FillDisputeDetails then turns these into the label/value rows of
 * DisputeDetailsList. SubmitButtonCommand adds the registered user's name and email and the
 * transaction's client and account numbers to the request, wraps the first attachment as a JSON
 * string, and calls DisputeTransaction. On a successful context it re-reads the transaction from
 * the dispute list, or failing that the checking list, then clears the navigation stack and opens
 * the submitted page with the result. Any other outcome goes to the error service.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Constants;
using Newtonsoft.Json;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.Profile;
using Microsoft.AspNetCore.Http;
using Xamarin.Forms;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Disputes
{
    public sealed class DisputeDetailsViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IErrorService _errorService;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly ILoadingService _loadingService;
        private readonly ITransactionsApiHandler _transactionsApiHandler;
        private readonly IAlertService _alertService;


        private BankAccount _bankAccount;
        private DisputeTransactionsRequest _dispute;

        private ObservableCollection<FileUpload> _disputeFiles;
        private ObservableCollection<FullScreenListItem> _disputeDetailsList;

        private UdbInternalTransaction _transactionDetails;
        /// <summary>
        /// Set only when the query carries a "debitCard" value. When present, it adds the card rows
        /// to the list and sets HasCardFlow to true on success.
        /// </summary>
        private DebitCard _debitCardReportRequest;
        private Address _deliveryAddress;

        private int _totalSteps;

        private int _actualStep;

        public ICommand SubmitButtonCommand { get; set; }
        public ICommand CloseCommand { get; set; }


        #region stepper
        public int TotalSteps
        {
            get => _totalSteps;
            set => SetProperty(ref _totalSteps, value);
        }
        public int ActualStep
        {
            get => _actualStep;
            set => SetProperty(ref _actualStep, value);
        }
        #endregion

        public ObservableCollection<FullScreenListItem> DisputeDetailsList
        {
            get => _disputeDetailsList;
            set
            {
                SetProperty(ref _disputeDetailsList, value);
            }
        }

        #region Constructor
        public DisputeDetailsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,

            IErrorService errorService,
            ITransferApiHandler transferApiHandler,
            IResourceManager resourceManager,
            ILoadingService loadingService,
            ITransactionsApiHandler transactionsApiHandler,
            IAlertService alertService)
        {
            this._navigationService = navigationService;
            this._dialogService = dialogService;

            this._errorService = errorService;
            this._transferApiHandler = transferApiHandler;
            this._resourceManager = resourceManager;
            this._loadingService = loadingService;
            this._transactionsApiHandler = transactionsApiHandler;
            this._alertService = alertService;
        }

        /// <summary>
        /// Returns at once because Initialize runs unawaited. DisputeDetailsList stays null until
        /// Initialize reaches its assignment, and an exception inside Initialize does not reach
        /// this caller.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            _ = HandleObserverItemChanged();

            _ = this.Initialize(query);

            async Task HandleObserverItemChanged()
            {
                while (!this.IsPageUp)
                {
                    await Task.Delay(100);
                }
            }
        }

        /// <summary>
        /// Requires the dispute, account and transaction to be non-null. The attachment row shows
        /// only when a file was uploaded.
        /// </summary>
        private void FillDisputeDetails()
        {
            // Rows appear in the order they are added. The date uses
            // TRANSACTIONS_DETAIL_DATE_FORMAT, the same constant DisputeTransactionViewModel uses
            // for its date row, and the amount uses CURRENCY_FORMAT.
            DisputeDetailsList.Add(new FullScreenListItem("Transaction Type", this._dispute.TransactionType));
            DisputeDetailsList.Add(new FullScreenListItem("Account Name", this._bankAccount.DisplayName));
            DisputeDetailsList.Add(new FullScreenListItem("Account Number", this._bankAccount.AccountNumber));
            DisputeDetailsList.Add(new FullScreenListItem("Transaction Date", this._transactionDetails.PostingDate.ToString(StringFormats.TRANSACTIONS_DETAIL_DATE_FORMAT)));
            DisputeDetailsList.Add(new FullScreenListItem("Transaction Description", this._transactionDetails.Description, true));
            DisputeDetailsList.Add(new FullScreenListItem("Transaction Amount", this._transactionDetails.Amount.ToString(StringFormats.CURRENCY_FORMAT)));
            var attached = this._disputeFiles?.FirstOrDefault();
            // Only the first file is shown. A blank or whitespace-only name, such as "  ", is
            // displayed as "Documentation".
            if (attached != null) DisputeDetailsList.Add(new FullScreenListItem("Attachment", String.IsNullOrWhiteSpace(attached.Name) ? "Documentation" : attached.Name));
            DisputeDetailsList.Add(new FullScreenListItem("Reason", this._dispute.ReasonForPermanentDispute));

            if (this._debitCardReportRequest != null)
            {
                // CardType and Network are joined with one space, so "A" and "B" give "A B". A
                // null part concatenates as empty, so a null CardType with "B" gives " B".
                DisputeDetailsList.Add(new FullScreenListItem("Card type", this._debitCardReportRequest.CardType + " " + this._debitCardReportRequest.Network));
                DisputeDetailsList.Add(new FullScreenListItem("Last 4 of card no. ", this._debitCardReportRequest.LastFourDigits));
                // The status row is the fixed text "Dispute", not a value read from the card.
                DisputeDetailsList.Add(new FullScreenListItem("New card status", "Dispute"));
                
                // The address row is nested under the card check, so an address without a card is
                // never shown.
                if(this._deliveryAddress != null)
                {
                    DisputeDetailsList.Add(new FullScreenListItem("Delivery Address", this._deliveryAddress.FullAddressFormatted));
                }
            }
        }

        private async Task Initialize(IDictionary<string, string> keyValuePairs)
        {
            if (keyValuePairs != null)
            {
                this._bankAccount = this._navigationService.GetDataFromQuery<BankAccount>(
                    keyValuePairs,
                    NavigationConstants.BankAccountDispute);

                this._dispute = this._navigationService.GetDataFromQuery<DisputeTransactionsRequest>(
                    keyValuePairs,
                    NavigationConstants.DisputeTransactionDto);

                this._disputeFiles = this._navigationService.GetDataFromQuery<ObservableCollection<FileUpload>>(
                    keyValuePairs,
                    NavigationConstants.DisputeUploadedFiles);

                this._transactionDetails = this._navigationService.GetDataFromQuery<UdbInternalTransaction>(
                    keyValuePairs,
                    NavigationConstants.TransactionID);

                this._debitCardReportRequest = this._navigationService.GetDataFromQuery<DebitCard>(
                    keyValuePairs,
                    "debitCard");

                this._deliveryAddress = this._navigationService.GetDataFromQuery<Address>(
                    keyValuePairs,
                    NavigationConstants.DebitCardDeliveryAddress);


                this.TotalSteps = DisputeFlowConstants.DISPUTE_TOTAL_STEPS;
                this.ActualStep = DisputeFlowConstants.DISPUTE_DETAILS_INDEX;
                
                // A new list is created before each fill, so a repeated query replaces the rows
                // instead of appending a second copy.
                DisputeDetailsList = new ObservableCollection<FullScreenListItem>();
                this.FillDisputeDetails();
            }
        }
        #endregion

        #region Commands methods

        public sealed override void InitializeCommands()
        {
            this.SubmitButtonCommand = new Command(async () =>
            {
                try
                {
                    // The finally block hides the loading indicator on every exit, including the
                    // early return below. On the success and error paths it is therefore hidden
                    // twice.
                    await this._loadingService.ShowLoadingAsync();

                    var registeredUser = this._userInformationManager.UserInformation.RegisteredUserResponse;
                    // With no registered user the command stops without a message and without
                    // sending a request.
                    if(registeredUser == null)
                    {
                        return;
                    }

                    var userToken = registeredUser.UserToken;
                    var email = registeredUser.Email;
                    var username = registeredUser.Username;

                    // Username and Email are set only here, just before sending; the request built
                    // by DisputeTransactionViewModel leaves them unset.
                    this._dispute.Username = username;
                    this._dispute.Email = email;

                    // Only the first attachment is sent. Any further files in the list are ignored
                    // by this command.
                    // With no file uploaded the dispute is sent with no attachment.
                    var attached = this._disputeFiles?.FirstOrDefault();
                    var fileName = attached?.Name ?? string.Empty;
                    var filePath = string.Empty;
                    // FileData is used only for Size below. A missing or unreadable path throws
                    // here and ends in the outer catch with ERR0021.
                    var FileData = attached == null ? string.Empty : System.Text.Encoding.UTF8.GetString(File.ReadAllBytes(attached.Path));
                 
                    // Both numbers are copied only together. If either is null, the request keeps
                    // the values it already had.
                    if(this._transactionDetails.ClientNumber != null && this._transactionDetails.AccountNumber != null)
                    {
                        this._dispute.ClientNumber = this._transactionDetails.ClientNumber.ToString();
                        this._dispute.AccountNumber = this._transactionDetails.AccountNumber.ToString();
                    }

                    string jsonData = string.Empty;

                    // This is a case-insensitive substring test. "photo.Jpg" passes it, and so does
                    // any name that merely contains ".pdf" somewhere. On failure jsonData stays
                    // empty and the dispute is still submitted.
                    if (fileName.ToLowerInvariant().Contains(".jpg") || fileName.ToLowerInvariant().Contains(".jpeg") || fileName.ToLowerInvariant().Contains(".pdf") || fileName.ToLowerInvariant().Contains(".png"))
                    {
                        // The file is reopened by path and read as text through StreamReader, and
                        // that text becomes Content. Extension receives the whole file name, not
                        // just its suffix. Size is the character count of the UTF-8 decoded
                        // FileData.
                        using (var fs = new FileStream(attached.Path, FileMode.Open, FileAccess.Read))
                            using (var sr = new StreamReader(fs))
                            {
                                var get = sr.ReadToEnd();
                                var json = new returnJson
                                {
                                    Type = "FILE",
                                    Extension = fileName,
                                    Size = FileData.Length,
                                    Content = get
                                };

                                // The serialized object is passed as the last argument of
                                // DisputeTransaction.
                                jsonData = JsonConvert.SerializeObject(json);
                            }
                    }


                    var files = new List<IFormFile>();

                   if (attached != null) files.Add(attached.GetFileStream());
                    
                    Tuple<DisputeTransactionResponse, string> response;
                  
                        // Item1 is the response object and Item2 a message string. Item2 becomes
                        // the submitted page's message on success and the error text otherwise.
                        response = await this._transferApiHandler.DisputeTransaction(userToken, this._bankAccount.BaseKeyValue, this._dispute, this._dispute.IsPermanentDispute, jsonData);
                    
                    if (response.Item1 != null)
                    {
                        var disputeTransactionResponse = response.Item1;

                        // Only the SUCCESSFUL_DISPUTE context counts as success; any other context
                        // is treated like a null Item1. A null Context throws here and lands in
                        // the outer catch.
                        if (disputeTransactionResponse.Context.Equals(ContextTypeConstants.SUCCESSFUL_DISPUTE))
                        {
                            // The stack is cleared after the refresh calls below, just before
                            // navigating to the confirmation page.

                            var ParametersStorage = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(NavigationConstants.HasCardFlow, this._debitCardReportRequest != null ? true : false) };
                            // The address is forwarded under DeliveryAddress, a different key from
                            // the DebitCardDeliveryAddress key it was read from.
                            if (this._deliveryAddress != null) ParametersStorage.Add(new KeyValuePair<string, object>(NavigationConstants.DeliveryAddress, this._deliveryAddress));

                            try
                            {
                            // The dispute list is searched first. The checking list is fetched
                            // only when the dispute list is non-null and has no match. A null
                            // dispute list skips both searches and keeps the current details.
                            var transactions = await this._transactionsApiHandler.GetDisputeTransactions(userToken, this._bankAccount);
                            
                            if(transactions != null)
                            {
                                var transaction = transactions.Where(x => x.TransactionId == this._transactionDetails.TransactionID).FirstOrDefault();
                                if(transaction == null)
                                {
                                    transactions = await this._transactionsApiHandler.GetCheckingTransactions(userToken, this._bankAccount);
                                    if(transactions != null)
                                    {
                                        // When no match is found in the checking list, the
                                        // current _transactionDetails are kept.
                                        var checkingTransaction = transactions.Where(x => x.TransactionID == this._transactionDetails.TransactionID).FirstOrDefault();
                                        if (checkingTransaction != null) this._transactionDetails = checkingTransaction;
                                    }
                                }
                                else
                                {
                                    this._transactionDetails = transaction;
                                }
                            }
                            }
                            catch (Exception)
                            {
                                // The current details are kept when the refresh fails.
                            }

                            ParametersStorage.Add(new KeyValuePair<string, object>(NavigationConstants.DisputeSubmitted, disputeTransactionResponse));
                            ParametersStorage.Add(new KeyValuePair<string, object>(NavigationConstants.UdbMessage, response.Item2));
                            // TransactionID carries the refreshed transaction when one was found,
                            // otherwise the transaction received from the query.
                            ParametersStorage.Add(new KeyValuePair<string, object>(NavigationConstants.TransactionID, this._transactionDetails));

                            await this._loadingService.HideLoadingAsync();
                            // The stack is cleared before navigating, so the dispute pages are
                            // removed before the submitted page opens.
                            this._navigationService.ClearNavStack();
                            await this._navigationService.NavigateAsync(PageOffsetConstants.G_DISPUTE_SUBMITTED, ParametersStorage);
                        }
                        else
                        {
                            await this._loadingService.HideLoadingAsync();
                            await this._errorService.SetHandledException(response.Item2, _resourceManager.GetResourceValue<string>(ResourceConstants.ERR0021), this.GeneralContextError());
                        }
                    }
                    else
                    {
                        await this._loadingService.HideLoadingAsync();
                        await this._errorService.SetHandledException(response.Item2, _resourceManager.GetResourceValue<string>(ResourceConstants.ERR0021), this.GeneralContextError());
                    }   
                }
                catch (Exception exception)
                {
                    // Exceptions from reading the file, the submit call, or navigation end here;
                    // failures inside the refresh block do not. The resource text is passed first
                    // and the exception message second, the reverse of the response-error calls
                    // above.
                    await this._errorService.SetHandledException(_resourceManager.GetResourceValue<string>(ResourceConstants.ERR0021),exception.Message,this.GeneralContextError());
                }
                finally
                {
                    await this._loadingService.HideLoadingAsync();
                }
            });
            // Leaves the flow without submitting, and the dispute data is dropped with the
            // navigation stack.
            this.CloseCommand = new Command(async () =>
            {
                this._navigationService.ClearNavStack();
            });
        }




        #endregion
    }

}
