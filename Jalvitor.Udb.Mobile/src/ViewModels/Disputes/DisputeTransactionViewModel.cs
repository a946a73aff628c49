/*
 * Runs the dispute step that shows the chosen transaction and collects the reason and uploaded
 * files. Initialize(query) reads the transaction, account and file list and rebuilds the validated
 * reason input. For a pending transaction it also looks up the matching non-virtual debit card
 * from the cache, the API or the user profile. NextCommand builds a DisputeTransactionsRequest
 * from the transaction and reason and navigates to the consent page under the keys
 * DisclosureAgreementViewModel reads. NexButtonEnabled is written both when the reason changes and
 * when the file list changes, and it also gates the path to the upload page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transactions;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.Constants;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Disputes
{
    public sealed class DisputeTransactionViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IToastService _toastService;
        private readonly IDialogService _dialogService;
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILocalStorageManager _localStorageManager;


        private ObservableCollection<TransactionWrapper> _transactionsList;

        private UdbInternalTransaction _transaction;

        private FormattedString _formattedText;

        private InputValidatableObservableModel<string> _reasonForTransactionDispute;
        private ObservableCollection<FileUpload> _FileUploadedList;

        private bool _nexButtonEnabled;

        private BankAccount _bankAccount;
        /// <summary>
        /// Looked up only for pending transactions. In every other case it stays null, and it is
        /// still forwarded under "debitCard".
        /// </summary>
        private DebitCard _debitCard;

        private int _totalSteps;

        private int _actualStep;

        public ICommand DeleteSuccessCommand { get; set; }
        public ICommand HasErrorCommand { get; set; }
        public ICommand UploadedItemsChanged { get; set; }
        public ICommand CloseCommand { get; set; }
        public ICommand NextCommand { get; set; }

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


        public ObservableCollection<TransactionWrapper> TransactionsList
        {
            get => _transactionsList;
            set
            {
                SetProperty(ref _transactionsList, value);
            }
        }
        public FormattedString FormattedText
        {
            get => _formattedText;
            set
            {
                SetProperty(ref _formattedText, value);
            }
        }
        public InputValidatableObservableModel<string> ReasonForTransactionDispute
        {
            get => _reasonForTransactionDispute;
            set
            {
                SetProperty(ref _reasonForTransactionDispute, value);
            }
        }
        public ObservableCollection<FileUpload> FileUploadedList
        {
            get => _FileUploadedList;
            set
            {
                SetProperty(ref _FileUploadedList, value);
            }
        }
        public bool NexButtonEnabled
        {
            get => _nexButtonEnabled;
            set => SetProperty(ref _nexButtonEnabled, value);
        }
        #region Constructor
        public DisputeTransactionViewModel(
            INavigationService navigationService,
            IErrorService errorService,
            IToastService toastService,
            IDialogService dialogService,
            IDebitCardsApiHandler debitCardsApiHandler,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILocalStorageManager localStorageManager

        )
        {
            this._navigationService = navigationService;
            this._errorService = errorService;
            this._toastService = toastService;
            this._dialogService = dialogService;
            this._debitCardsApiHandler = debitCardsApiHandler;
            this._localStorageKeyHandler = localStorageKeyHandler;
            this._localStorageManager = localStorageManager;
            this._reasonForTransactionDispute = new InputValidatableObservableModel<string>();
            this.HasBackAction = true;
        }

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
        /// DisplayTransaction dereferences _transaction, which only Initialize(query) sets, so this
        /// must run after the query has supplied the transaction.
        /// </summary>
        public sealed override void Initialize()
        {
            this.DisplayTransaction();
        }

        private void DisplayTransaction()
        {
            // The list is replaced rather than appended to, so repeated calls always leave three
            // rows: date, description and type.
            TransactionsList = new ObservableCollection<TransactionWrapper>
            {
                TransactionDataPresentationFactory.NewTransactionWrapperPresentation(
                    _resourceManager.GetResourceValue<string>(ResourceConstants.DATE), this._transaction.PostingDate.ToString(StringFormats.TRANSACTIONS_DETAIL_DATE_FORMAT),false, false),
                TransactionDataPresentationFactory.NewTransactionWrapperPresentation(
                _resourceManager.GetResourceValue<string>(ResourceConstants.DESCRIPTION_TRANSACTION),
                this._transaction.Description,false, false),
                TransactionDataPresentationFactory.NewTransactionWrapperPresentation(
                    _resourceManager.GetResourceValue<string>(ResourceConstants.TRANSACTION_TYPE), this._transaction.Type,false, false),
            };
        }

        private void InitializeInputValidatableObjects()
        {
            this.ReasonForTransactionDispute = new InputValidatableObservableModel<string>();
            // OnValuesChanges runs on each change of the reason text and is what enables the Next
            // button.
            this._reasonForTransactionDispute.OnValueChanged(this.OnValuesChanges);
            // The not-empty rule carries the ERR0008 text as its message.
            this._reasonForTransactionDispute.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                Message = _resourceManager.GetResourceValue<string>(ResourceConstants.ERR0008),
            });
        }
        private async void OnValuesChanges(object obj)
        {
            string result = this._reasonForTransactionDispute.IsNotNull;
            // Next is enabled whenever IsNotNull yields a non-null string and disabled when it
            // yields null.
            this.NexButtonEnabled = result == null ? false : true;

            this._reasonForTransactionDispute.StopNotifications = true;
            this._reasonForTransactionDispute.StopNotifications = false;
        }
        private async Task Initialize(IDictionary<string, string> keyValuePairs)
        {
            if (keyValuePairs != null)
            {
                // The validatable model is replaced here through its property, so the bindings move
                // to the new instance.
                this.InitializeInputValidatableObjects();

                this._transaction = this._navigationService.GetDataFromQuery<UdbInternalTransaction>(
                    keyValuePairs,
                    NavigationConstants.TransactionID);

                this._bankAccount = this._navigationService.GetDataFromQuery<BankAccount>(
                    keyValuePairs,
                    NavigationConstants.BankAccountDispute);

                this.FileUploadedList = this._navigationService.GetDataFromQuery<ObservableCollection<FileUpload>>(
                    keyValuePairs,
                    NavigationConstants.DisputeUploadedFiles);

                // Non-pending transactions skip the card lookup and leave _debitCard at its
                // current value.
                if(this._transaction.TransactionStatus.Value == AccountTransactionStatus.PENDING)
                {
                    // The cache key is built from the user's token, so each user reads its own
                    // cached card list.
                    var debitCardsResponseDataModel = await this._localStorageManager.GetFromCacheAsync<DebitCardsResponseDataModel>(
               this._localStorageKeyHandler.DebitCardsResponseDataModel(_userInformationManager.UserInformation.RegisteredUserResponse.UserToken));


                    if (debitCardsResponseDataModel == null || debitCardsResponseDataModel.AccountDebitCards == null)
                    {
                        var userToken = this._userInformationManager.UserInformation.RegisteredUserResponse.UserToken;
                        // When HasCards is false, the cards are fetched from the API behind a
                        // progress popup. When it is true, they are built from the registered user
                        // response without a request.
                        if (!this._userInformationManager.UserInformation.RegisteredUserResponse.HasCards())
                        {
                            debitCardsResponseDataModel = await this._dialogService.ShowProgressModalPopupAsync(
                                 factory => this._debitCardsApiHandler.GetDebitCards(factory, userToken));
                        }
                        else debitCardsResponseDataModel = this._userInformationManager.UserInformation.RegisteredUserResponse.ToDebitCardsResponseDataModel();
                    }

                    if (debitCardsResponseDataModel != null)
                    {
                        // Expects AccountDebitCards to hold an entry for this account's
                        // BaseKeyValue.
                        var accountDebitCards = debitCardsResponseDataModel.AccountDebitCards[this._bankAccount.BaseKeyValue];
                        // Virtual cards are dropped before matching, so a transaction made with a
                        // virtual card ends with no card.
                        var cards = accountDebitCards.DebitCards.Where(card => DebitCardTypeHelper.AreDifferentType(CardType.VIRTUAL_TYPE, card.CardType)).ToList();

                        if (cards != null)
                        {
                            // Keeps the first remaining card whose last four digits equal the
                            // transaction's CardLastFourDigit, or null when none match. For
                            // example, with physical cards ending 1234 and 5678 and a transaction
                            // on 5678, the second card is kept.
                            this._debitCard = cards.Where(card => card.LastFourDigits == this._transaction.CardLastFourDigit).FirstOrDefault();
                        }
                        else this._debitCard = null;
                    }
                }

                this.FormattedText = _resourceManager.GetResourceValue<FormattedString>(ResourceConstants.TRANSACTION_PAGE_DESCRIPTION);

                this.TotalSteps = DisputeFlowConstants.DISPUTE_TOTAL_STEPS;
                this.ActualStep = DisputeFlowConstants.DISPUTE_TRANSACTION_INDEX;
            }
        }
        #endregion

        #region Helper Methods       
        /// <summary>
        /// An async void handler wired to HasErrorCommand. Its exceptions are caught inside because
        /// no caller can observe them.
        /// </summary>
        private async void UploadFiles(FileUpload fileUpload)
        {
            try
            {
                // The upload page opens only while Next is enabled. Otherwise ERR0007 is shown and
                // nothing navigates.
                if (this.NexButtonEnabled is false)
                {
                    await this._errorService.SetHandledException(_resourceManager.GetResourceValue<string>(ResourceConstants.ERR0007), this.GeneralContextError());
                    return;
                }
                // Uses the same keys as NextCommand minus the dispute request, so the upload page
                // gets the transaction, account, current file list and card.
                var ParametersStorage = new List<KeyValuePair<string, object>>()
                {
                    new KeyValuePair<string, object>(NavigationConstants.TransactionID,this._transaction),
                    new KeyValuePair<string, object>(NavigationConstants.BankAccountDispute,this._bankAccount),
                    new KeyValuePair<string, object>(NavigationConstants.DisputeUploadedFiles,this._FileUploadedList),
                    new KeyValuePair<string, object>("debitCard",this._debitCard),
                };

                await this._navigationService.NavigateAsync(PageOffsetConstants.G_UPLOAD_FILES, ParametersStorage);
            }
            catch (Exception exception)
            {
                await this._errorService.SetHandledException(_resourceManager.GetResourceValue<string>(ResourceConstants.ERR0045), exception.Message, this.GeneralContextError());
            }
        }
        #endregion

        #region Commands methods
        public sealed override void InitializeCommands()
        {
            this.NextCommand = new Command(() =>
            {
                // The request holds one transaction id, the transaction type and the reason text
                // as typed. DisputeDetailsViewModel later sets the user and account fields on the
                // request it receives.
                var ParametersStorage = new List<KeyValuePair<string, object>>()
                    {
                        new KeyValuePair<string, object>(NavigationConstants.TransactionID,this._transaction),
                        new KeyValuePair<string, object>(NavigationConstants.DisputeUploadedFiles,this._FileUploadedList),
                        new KeyValuePair<string, object>(NavigationConstants.BankAccountDispute,this._bankAccount),
                        new KeyValuePair<string, object>("debitCard",this._debitCard),
                        new KeyValuePair<string, object>(NavigationConstants.DisputeTransactionDto, new DisputeTransactionsRequest { TransactionsToDispute = new[] { this._transaction.TransactionId }, TransactionType = this._transaction.Type, DisputeReason = this._reasonForTransactionDispute.InputValue })
                    };

                this._navigationService.NavigateAsync(PageOffsetConstants.G_CONSENT_AGREEMENT, ParametersStorage);
            });
            this.CloseCommand = new Command(async () =>
            {
                this._navigationService.ClearNavStack();
            });
            // A parameter that isn't a FileUpload becomes null through the as cast. Remove changes
            // nothing when the item isn't in the list.
            this.DeleteSuccessCommand = new Command(obj => this._FileUploadedList.Remove(obj as FileUpload));
            this.HasErrorCommand = new Command<FileUpload>(this.UploadFiles);
            this.UploadedItemsChanged = new Command((object s) =>
            {
                // Next is enabled exactly when at least one file is listed. OnValuesChanges also
                // sets the flag, so the last call wins: typing a reason enables Next with no
                // files, and a later call here with an empty list disables it even though a reason
                // is present.
                if (this._FileUploadedList == null || this._FileUploadedList.Count <= 0)
                {
                    this.NexButtonEnabled = false;

                }
                else
                    this.NexButtonEnabled = true;
            });
        }
        #endregion
    }
}
