/*
 * Shows one transaction's details as a list of label and value rows, and offers dispute, category
 * edit and back actions. ApplyQueryAttributes reads the navigation query, turns whichever
 * transaction payload it finds into a TransactionData and records its source in _itemId. It then
 * calls Initialize, which builds the commands, logs an analytics event and, for sources that carry
 * a transaction, calls CreateTransaction to fill Details and the dispute button. When the category
 * selector returns, ApplyQueryAttributes only updates the category, rebuilds the rows and marks
 * the screen so that going back asks the previous page to refresh. Opening from a message center
 * case changes both the dispute button text and the back path.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Messages;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Transaction;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Models.MessageCenter;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Core;
using Microsoft.AppCenter.Crashes;

namespace Jalvitor.Udb.Mobile.ViewModels.Transactions
{
    /// <summary>
    /// Receives its data through IQueryAttributable, so the navigation query arrives in
    /// ApplyQueryAttributes before Initialize is called.
    /// </summary>
    public sealed class TransactionDetailsViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Fixed automation IDs stamped onto the transaction data and onto every row built here.
        /// The transaction's back button receives the right icon ID.
        /// </summary>
        private readonly string _rigthIconAutomationID;
        private readonly string _leftIconAutomationID;
        private readonly string _headerAutomationID;
        private readonly string _bodyAutomationID;
        /// <summary>
        /// Source marker compared against Constants values. The statement and no-transactions
        /// values skip CreateTransaction, and the invest value selects the invest row layout.
        /// </summary>
        private int _itemId;
        private ObservableCollection<FullScreenListItem> _details;
        private readonly INavigationService _navigationService;
        private readonly IMessageCenterApiHandler _messageCenterApiHandler;
        private readonly IToastService _toastService;
        /// <summary>
        /// The transaction on screen. Once it is set, a later query carrying TRANSACTION_DETAILS is
        /// treated as a return from the category selector rather than as a new transaction.
        /// </summary>
        private TransactionData _transactionData;
        private string _disputeId;
        /// <summary>
        /// Set once the category selector hands the transaction back with its category saved, so
        /// BackCommandAction goes back with a refresh (the list reads its transactions again).
        /// </summary>
        private bool _transactionUpdated;
        /// <summary>
        /// Assigned straight from the query rather than through the property, so that assignment
        /// raises no property change.
        /// </summary>
        private bool _transactionsFromMP;
        private string _accountNumber;
        private string _accountType;
        private string _transaction;
        private bool _canBeDisputed;
        /// <summary>
        /// Set only for message center cases and for the fallback transactions-list source. It
        /// decides which of the two dispute navigations runs.
        /// </summary>
        private BankAccount _bankAccount;
        private string _disputeButtonText;
        private DisputeTransactionResponse _disputeTransactionResponse;
        /// <summary>
        /// Non-null only when the screen was opened from a message center case. It routes Back to
        /// the messages view and fixes the dispute text to the view-report label.
        /// </summary>
        private MessageDetailResponse _selectedMessage;

        /// <summary>
        /// Rows the page lists. Most paths assign a new collection; the invest path appends to a
        /// fresh one.
        /// </summary>
        public ObservableCollection<FullScreenListItem> Details
        {
            get => _details;
            set => SetProperty(ref _details, value);
        }

        /// <summary>
        /// Taken from the transaction only when no message case is present; with a message case it
        /// keeps its previous value.
        /// </summary>
        public bool CanBeDisputed
        {
            get => _canBeDisputed;
            set => SetProperty(ref _canBeDisputed, value);
        }

        public bool TransactionsFromMP
        {
            get => _transactionsFromMP;
            set => SetProperty(ref _transactionsFromMP, value);
        }

        public string AccountNumber
        {
            get => _accountNumber;
            set => SetProperty(ref _accountNumber, value);
        }

        /// <summary>
        /// Set in CreateTransaction: the report label when the transaction can be disputed,
        /// otherwise the view-report label.
        /// </summary>
        public string DisputeButtonText
        {
            get => _disputeButtonText;
            set => SetProperty(ref _disputeButtonText, value);
        }

        public ICommand BackCommand { get; set; }
        public ICommand DisputeTransactionCommand { get; set; }
        /// <summary>Opens the category selector on the transaction (its details page's category cell).</summary>
        public ICommand EditCategoryCommand { get; set; }

        /// <summary>
        /// Only stores services and fixed IDs. Details starts as an empty collection, so the page
        /// binds to a non-null list before any query arrives.
        /// </summary>
        public TransactionDetailsViewModel(IToastService toastService,
            INavigationService navigationService,
            IMessageCenterApiHandler messageCenterApiHandler,
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            _toastService = toastService;
            _navigationService = navigationService;
            _messageCenterApiHandler = messageCenterApiHandler;
            _rigthIconAutomationID = "ImgBtnRight";
            _leftIconAutomationID = "ImgBtnLeft";
            _headerAutomationID = "TransactionDetailTitle";
            _bodyAutomationID = "TransactionDetailDesc";
            _itemId = 0;
            _transactionUpdated = false;
            Details = new ObservableCollection<FullScreenListItem>();
        }

        /// <summary>
        /// Called from ApplyQueryAttributes after the fields are filled, so the query must be
        /// applied first. Each call rebuilds the commands, and failures are only tracked in
        /// Crashes, not shown.
        /// </summary>
        public sealed override void Initialize()
        {
            try
            {
                IsBusy = true;

                InitializeCommands();

                DependencyService.Get<IPendoSdkService>()
                    .TrackEvent(FeatureNames.ActivityTransactionDetail);

                // The statement source stores no transaction, and the no-transactions source has
                // already built its placeholder row, so neither builds transaction rows.
                if (_itemId != Constants.TransactionFromStatement && (_itemId != Constants.NoTransactionsFound))
                {
                    CreateTransaction();
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public sealed override void InitializeCommands()
        {
            BackCommand = new Command(async () => { await BackCommandAction();  });
            // Sends the current transaction as JSON. The selector comes back through
            // ApplyQueryAttributes with the same key, which its first branch handles.
            EditCategoryCommand = new Command(async () => await _navigationService.GoTo<CategorySelectorViewModel>(new Dictionary<string, object>
            {
                [PARAMETER_TRANSACTION_CONSTANTS.TRANSACTION_DETAILS] = JsonHelper.JsonEncode(_transactionData)
            }));

            // Both paths switch the tab first and open the dispute route as a new dispute not
            // started from messages. They differ only in whether a bank account is passed.
            DisputeTransactionCommand = new Command(async () =>
            {
                try
                {
                    // A null _bankAccount means the screen was opened with no account: neither from
                    // a message center case nor from an account's transactions list.
                    if (_bankAccount is null)//non-POINT accounts don't know the account number so we check the transaction
                    {
                        // Navigates unless both Account and AccountNumber are empty. For example,
                        // an empty Account with a filled AccountNumber still opens the dispute,
                        // flagged as coming from the dialogue and without a bank account.
                        if (!(string.IsNullOrEmpty(_transactionData.Account) &&
                            string.IsNullOrEmpty(_transactionData.AccountNumber)))
                        {
                            _navigationService.ChangeCurrentTab();
                            await _navigationService.Navigate(Routes.Transaction_Dispute, new Dictionary<string, object>
                            {
                                { DisputeTransactionDetailsNavParams.KEY_TransactionData, _transactionData},
                                { DisputeTransactionDetailsNavParams.KEY_FromDialogue, true},
                                { DisputeTransactionDetailsNavParams.KEY_DisputeProcessType, DisputeProcessType.NewDispute},
                                { DisputeTransactionDetailsNavParams.KEY_FromMessages, false}
                            });

                        }
                        else
                        {
                            // With neither value, the user only sees the cannot-process toast.
                            System.Diagnostics.Debug.WriteLine("Account Number is NULL: ");
                            _toastService.ShowToast(AppResources.CannotProcessDispute);
                        }
                    }
                    else //POINT accounts already know their account number
                    {
                        // Passes the known bank account and marks the flow as not coming from the
                        // dialogue.
                        _navigationService.ChangeCurrentTab();
                        await _navigationService.Navigate(Routes.Transaction_Dispute, new Dictionary<string, object>
                        {
                            { DisputeTransactionDetailsNavParams.KEY_TransactionData, _transactionData},
                            { DisputeTransactionDetailsNavParams.KEY_FromDialogue, false},
                            { DisputeTransactionDetailsNavParams.KEY_BankAccount, _bankAccount},
                            { DisputeTransactionDetailsNavParams.KEY_DisputeProcessType, DisputeProcessType.NewDispute},
                            { DisputeTransactionDetailsNavParams.KEY_FromMessages, false}
                        });
                    }
                }
                catch (Exception ex)
                {
                    // A failure in either navigation path is tracked and reported with the same
                    // toast.
                    Crashes.TrackError(ex);
                    _toastService.ShowToast(AppResources.CannotProcessDispute);
                }
            });
        }

        /// <summary>
        /// For a message center case, the case is reopened in the messages view first. The back or
        /// refresh navigation below still runs afterwards.
        /// </summary>
        private async Task BackCommandAction()
        {
            if (_selectedMessage != null)
                await CallMarkTransactionDisputeAsync(_selectedMessage.MessageCenterCaseId);

            IsBusy = true;

            // Back-and-refresh is used only after a category was saved, so the previous list reads
            // its transactions again; otherwise it is a plain back.
            if (_transactionUpdated)
            {
                await _navigationService.Navigate(Routes.BackAndRefresh);
            }
            else
            {
                await _navigationService.GoBack();
            }
        }

        /// <summary>
        /// Runs whenever query data arrives. The call is either a return from the category selector
        /// or a first load that picks the payload by which key is present.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The category selector returns to this screen with the transaction it was given (and its
            // status and message): the screen keeps the transaction it shows, with the category saved.
            if (_transactionData != null && query.ContainsKey(PARAMETER_TRANSACTION_CONSTANTS.TRANSACTION_DETAILS))
            {
                var saved = query.GetNavigationParam<TransactionData>(PARAMETER_TRANSACTION_CONSTANTS.TRANSACTION_DETAILS);
                // A missing saved object or a null category keeps the current value. For example,
                // a saved object with Category set and CategoryOLB null changes only Category.
                _transactionData.Category = saved?.Category ?? _transactionData.Category;
                _transactionData.CategoryOLB = saved?.CategoryOLB ?? _transactionData.CategoryOLB;
                _transactionUpdated = true;
                CreateTransaction();
                // Returning here stops the rest of the query from being read as a new transaction
                // and skips a second Initialize.
                return;
            }
            try
            {
                // These four values are read on every first load. A non-null SelectedTransaction
                // string alone decides between showing a transaction and showing the empty state.
                AccountNumber = query.GetNavigationParam<string>(Constants.AccountNumberRequestKey);
                _accountType = query.GetNavigationParam<string>(Constants.AccountTypeRequestKey);
                _transaction = query.GetNavigationParam<string>(Constants.SelectedTransaction);
                _transactionsFromMP = query.GetNavigationParam<bool>(Constants.TransactionsFromMP);

                if (_transaction != null)
                {
                    // Keys are checked in this order and the first match wins. The statement key
                    // sets only the marker and leaves _transactionData unset.
                    if (query.ContainsKey(Constants.selectedTransactionFromStatement))
                        _itemId = Constants.TransactionFromStatement;
                    else if (query.ContainsKey(Constants.TransactionFromActivity))
                    {
                        _itemId = Constants.TransactionFromActivityId;

                        var selectedTransaction = query.GetNavigationParam<ActivityTransaction>(Constants.TransactionFromActivity);

                        _transactionData = (TransactionData)selectedTransaction;
                    }
                    else if (query.ContainsKey(Constants.selectedMPTransaction))
                    {
                        _itemId = Constants.SelectedMPTransactionId;
                        var transaction = query.GetNavigationParam<UdbMpTransaction>(Constants.selectedMPTransaction);
                        var selectedAccount = query.GetNavigationParam<UdbMpAccount>(Constants.SelectedAccount);
                        // An account type starting with OAC in any letter case is treated as an
                        // investment account, so the payload is cast to the invest transaction
                        // type. For example, "oac-01" matches and "XOAC" does not.
                        if (selectedAccount.Type.StartsWith("OAC", StringComparison.OrdinalIgnoreCase))
                        {
                            _transactionData = TransactionData.Create((UdbMpInvestTransaction)transaction);
                        }
                        else
                        {
                            _transactionData = TransactionData.Create(transaction);
                        }
                    }
                    else if (query.ContainsKey(Constants.selectedInvestTransaction))
                    {
                        _itemId = Constants.SelectedInvestTransactionId;
                        var transaction = query.GetNavigationParam<UdbMpInvestTransaction>(Constants.selectedInvestTransaction);
                        _transactionData = TransactionData.Create(transaction);
                    }
                    else if (query.ContainsKey(Constants.selectedTransaction))
                    {
                        _itemId = Constants.SelectedTransactionId;
                        var transaction = query.GetNavigationParam<UdbMpTransaction>(Constants.selectedTransaction);
                        _transactionData = TransactionData.Create(transaction);
                    }
                    else if (query.ContainsKey(Constants.selectedDashboardTransaction))
                    {
                        _itemId = Constants.SelectedDashboardTransactionId;
                        // Dashboard recent-activity items go through their own
                        // TransactionData.Create overload.
                        var transaction = query.GetNavigationParam<RecentActivityItem>(Constants.selectedDashboardTransaction);
                        _transactionData = TransactionData.Create(transaction);
                    }
                    else if (query.ContainsKey(Constants.selectedMessageCenterTransaction))
                    {
                        // Keeps the case message, its dispute response and its account, which Back
                        // and the dispute command later use.
                        _itemId = Constants.SelectedMessageCenterTransactionId;
                        var navigationParams = query.GetNavigationParam<MessageCenterCaseParams>(Constants.selectedMessageCenterTransaction);
                        _selectedMessage = navigationParams.Message;
                        _disputeTransactionResponse = navigationParams.DisputeTransaction;
                        _bankAccount = navigationParams.BankAccount;
                        _disputeId = _selectedMessage.TransactionNumber.ToString();
                        _transactionData = (TransactionData)navigationParams.Transaction;
                    }
                    else
                    {
                        // When no recognised key is found, the payload is read as a transactions
                        // list's row under the SelectedTransaction key.
                        _itemId = Constants.SelectedTransactionId;
                        var transaction = query.GetNavigationParam<TransactionWrapper>(Constants.SelectedTransaction);
                        // This source also carries the account, which sends the dispute command
                        // down the bank-account path.
                        _bankAccount = query.GetNavigationParam<BankAccount>(Constants.SelectedAccount);
                        _transactionData = TransactionData.Create(transaction);
                    }
                    Initialize();
                }
                else
                {
                    // Marks the empty state and shows one placeholder row with no indicator arrow.
                    // Initialize still runs so the commands exist.
                    _itemId = Constants.NoTransactionsFound;
                    Title = _translateEx.Traslate(AppResources.TRN_HEADER_Title);
                    Details = new ObservableCollection<FullScreenListItem>
                    {
                        new ()
                        {
                            HeaderText = _translateEx.Traslate(AppResources.LBL_NoTransactionsFound),
                            BodyText = _translateEx.Traslate(AppResources.LBL_NoTransactionsFoundSubtitle),
                            RightIconStatus = (int) RightIconStatus.Empty,
                            HeaderAutomationID = _headerAutomationID,
                            BodyAutomationID = _bodyAutomationID,
                            RightIconAutomationID = _rigthIconAutomationID,
                            LeftIconAutomationID = _leftIconAutomationID,
                            ShowIndicatorArrow = false
                        }
                    };
                    Initialize();
                }
            }
            catch (Exception ex)
            {
                // A failure while reading the query is only tracked. The screen keeps whatever was
                // set before the failure.
                IsBusy = false;
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// The argument is a message center case id. The message details are fetched, and the
        /// navigation stack is replaced with the messages view opened on that message and its case
        /// number.
        /// </summary>
        private async Task CallMarkTransactionDisputeAsync(string message)
        {
            var selectedMessage = await _messageCenterApiHandler.GetMessage(message);

            var param = new Dictionary<string, object>
                {
                    { ViewMessagesNavParams.KEY_MessageDetails, selectedMessage },
                    { ViewMessagesNavParams.KEY_MessageDetailsCaseNumber, selectedMessage.MessageCenterCaseId }
                };

            // ViewMessages is passed as both route arguments.
            await _navigationService.ClearStack(Routes.ViewMessages, Routes.ViewMessages, param);
        }


        /// <summary>
        /// Builds Details and the dispute button from _transactionData. It runs on first load and
        /// again after a category is saved, replacing Details each time, and a failure is tracked
        /// and clears IsBusy.
        /// </summary>
        private void CreateTransaction()
        {
            try
            {
                _transactionData.BackButtonAutomationID = _rigthIconAutomationID;
                _transactionData.HeaderAutomationID = _headerAutomationID;
                _transactionData.BodyAutomationID = _bodyAutomationID;
                Title = _transactionData.Title;

                UdbMpInvestTransaction mpInvestTransaction = null;

                if (_transactionData.AdditionalData != null)
                {
                    // The original amount is formatted from the additional data's original value
                    // and currency code. This happens for every source that has additional data.
                    _transactionData.OriginalAmount = _transactionData.OriginalAmount = Conversor.MoneyToString(_transactionData.AdditionalData.TransactionOriginal, _transactionData.AdditionalData.OriginalCurrencyCode);
                    // Investment details are copied into a UdbMpInvestTransaction, which is used
                    // only when the source marker is the invest value.
                    if (_transactionData.AdditionalData is MpInvestDetails)
                    {
                        // Transaction is fixed at 0 and Interval at 1, so the invest Transaction
                        // row always shows 0. Both check number fields come from
                        // TransactionNumber, and a missing reference number becomes 0.
                        mpInvestTransaction = new UdbMpInvestTransaction
                        {
                            TransactionId = _transactionData.Id,
                            Transaction = 0,
                            Reference = _transactionData.AdditionalData.ReferenceNumber ?? 0,
                            MerchantName = _transactionData.Merchant,
                            MerchantLocation = _transactionData.AdditionalData.TransactionLocation,
                            MkDesc = _transactionData.Description,
                            Amount = _transactionData.Amount,
                            Date = _transactionData.Date,
                            EffectiveDate = _transactionData.EffectiveDate,
                            Interval = 1,
                            Description = _transactionData.Description,
                            TransactionType = _transactionData.AdditionalData.TransactionType,
                            SourceChannel = _transactionData.AdditionalData.SourceChannel,
                            Time = _transactionData.PostedTime,
                            MerchantCategoryCode = _transactionData.AdditionalData.MerchantCategoryCode,
                            Status = _transactionData.CurrentStatus.ToString(),
                            FundsAvailableDate = _transactionData.FundsAvailableBy,
                            HoldDate = _transactionData.HoldUntilDate,
                            ClearedCheckNumber = _transactionData.TransactionNumber,
                            CurrentPrice = (_transactionData.AdditionalData as MpInvestDetails).CurrentPrice,
                            CheckNumber = _transactionData.TransactionNumber,
                            Commission = _transactionData.AdditionalData.FeeAmount,
                            Currency = (_transactionData.AdditionalData as MpInvestDetails).LocalCurrencyCode,
                            CurrentPriceDate = (_transactionData.AdditionalData as MpInvestDetails).CurrentPriceDate,
                            ExchangeRate = (_transactionData.AdditionalData as MpInvestDetails).ExchangeRate,
                            Fee = (_transactionData.AdditionalData as MpInvestDetails).ExchangeRate,
                            Price = (_transactionData.AdditionalData as MpInvestDetails).Price,
                            Quantity = (_transactionData.AdditionalData as MpInvestDetails).Quantity,
                            SettlementDate = (_transactionData.AdditionalData as MpInvestDetails).SettlementDate,
                            Sign = (_transactionData.AdditionalData as MpInvestDetails).Sign,
                            TradeDate = (_transactionData.AdditionalData as MpInvestDetails).TradeDate
                        };
                    }
                }

                // A fresh collection is needed before the invest path, because
                // CreateInvestTransaction appends to Details.
                Details = new ObservableCollection<FullScreenListItem>();
                if (_itemId == Constants.SelectedInvestTransactionId && mpInvestTransaction != null)
                    CreateInvestTransaction(mpInvestTransaction);
                else
                {
                    // The detail builder receives true only when the upper-cased source name
                    // equals TransactionDetailsType.Main.
                    var transactSource = _transactionData.TransactionSource.ToString().ToUpper();

                    Details = _transactionData.ToFullScreenListItemInDetailView(transactSource == TransactionDetailsType.Main);
                }

                // Both branches without a message set the same values. So for any transaction not
                // opened from a message, the button reports the transaction when it can be
                // disputed and otherwise opens its report. With a message, CanBeDisputed is left
                // unchanged and only the view-report text is set.
                if (_selectedMessage == null
                    && ((_transactionData.TransactionSource == TransactionDetailsType.Main && _transactionData.IsPointTransaction) // main page point transactions
                    || (_transactionData.TransactionSource == TransactionDetailsType.Point && _transactionData.IsPointTransaction) // from transactions page point
                    || (_transactionData.TransactionSource == TransactionDetailsType.Point && _transactionData.TransactionAdditionalStatus == TransactionAdditionalStatus.DisputeTransactionHistory) // from transactions page dispute history point
                    || (_transactionData.TransactionSource == TransactionDetailsType.Main && _transactionData.AccountType.Contains("C")) // main page corporate transactions
                    || (_transactionData.TransactionSource == TransactionDetailsType.Point && _transactionData.AccountType.Contains("Corporate")) // from transactions page Corporate
                    || (_transactionData.TransactionSource == TransactionDetailsType.Point && _transactionData.TransactionAdditionalStatus == TransactionAdditionalStatus.DisputeTransactionHistory))) // from transactions page dispute history corporate
                {
                    CanBeDisputed = _transactionData.CanBeDisputed;
                    DisputeButtonText = CanBeDisputed ? _translateEx.Traslate(AppResources.BTN_ReportTransaction) : _translateEx.Traslate(AppResources.BTN_ViewTransactionReport);
                }
                else if (_selectedMessage == null)
                {
                    CanBeDisputed = _transactionData.CanBeDisputed;
                    DisputeButtonText = CanBeDisputed ? _translateEx.Traslate(AppResources.BTN_ReportTransaction) : _translateEx.Traslate(AppResources.BTN_ViewTransactionReport);
                }
                else
                {
                    DisputeButtonText = _translateEx.Traslate(AppResources.BTN_ViewTransactionReport);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// A null _transactionData makes Details null. The rows are always built in the main-source
        /// form.
        /// </summary>
        private void DisplayTransaction()
        {
            try
            {
                Details = _transactionData?.ToFullScreenListItemInDetailView(true);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Appends rows in a fixed order: transaction, merchant, location, amount, description, the
        /// optional debit and credit rows, effective date and status. Only the transaction row
        /// shows the copy icon.
        /// </summary>
        private void CreateInvestTransaction(UdbMpInvestTransaction transaction)
        {
            Details.Add(new FullScreenListItem()
            {
                HeaderText = _translateEx.Traslate(AppResources.TXT_Transaction),
                BodyText = transaction.Transaction.ToString(),
                RightIconStatus = (int)RightIconStatus.Copy,
                HeaderAutomationID = "InvTransTransHeader",
                BodyAutomationID = "InvTransTransBody",
                RightIconAutomationID = _rigthIconAutomationID,
                LeftIconAutomationID = _leftIconAutomationID
            });
            Details.Add(new FullScreenListItem()
            {
                HeaderText = _translateEx.Traslate(AppResources.MerchantName),
                BodyText = transaction.MerchantName,
                RightIconStatus = (int)RightIconStatus.Empty,
                HeaderAutomationID = "InvTransMerchantNameHeader",
                BodyAutomationID = "InvTransMerchantNameBody",
                RightIconAutomationID = _rigthIconAutomationID,
                LeftIconAutomationID = _leftIconAutomationID
            });
            Details.Add(new FullScreenListItem()
            {
                HeaderText = _translateEx.Traslate(AppResources.TXT_MerchantLocation),
                BodyText = transaction.MerchantLocation,
                RightIconStatus = (int)RightIconStatus.Empty,
                HeaderAutomationID = "InvMerchantLocationHeader",
                BodyAutomationID = "InvMerchantLocationBody",
                RightIconAutomationID = _rigthIconAutomationID,
                LeftIconAutomationID = _leftIconAutomationID
            });
            // C2 formats with the current culture's currency symbol and two decimals, for example
            // 12.5 as $12.50 under en-US.
            Details.Add(new FullScreenListItem()
            {
                HeaderText = _translateEx.Traslate(AppResources.Amount),
                BodyText = transaction.Amount.ToString("C2"),
                RightIconStatus = (int)RightIconStatus.Empty,
                HeaderAutomationID = "InvAmountHeader",
                BodyAutomationID = "InvAmountBody",
                RightIconAutomationID = _rigthIconAutomationID,
                LeftIconAutomationID = _leftIconAutomationID
            });
            Details.Add(new FullScreenListItem()
            {
                HeaderText = _translateEx.Traslate(AppResources.Description),
                BodyText = transaction.Description,
                RightIconStatus = (int)RightIconStatus.Empty,
                HeaderAutomationID = "InvDescriptionHeader",
                BodyAutomationID = "InvDescriptionBody",
                RightIconAutomationID = _rigthIconAutomationID,
                LeftIconAutomationID = _leftIconAutomationID
            });
            // The debit and credit rows appear only when those values are non-null.
            if (transaction.Debit != null)
            {
                Details.Add(new FullScreenListItem()
                {
                    HeaderText = _translateEx.Traslate(AppResources.Debit),
                    BodyText = transaction.Debit,
                    RightIconStatus = (int)RightIconStatus.Empty,
                    HeaderAutomationID = "InvDebitHeader",
                    BodyAutomationID = "InvDebitBody",
                    RightIconAutomationID = _rigthIconAutomationID,
                    LeftIconAutomationID = _leftIconAutomationID
                });
            }
            if (transaction.Credit != null)
            {
                Details.Add(new FullScreenListItem()
                {
                    HeaderText = _translateEx.Traslate(AppResources.Credit),
                    BodyText = transaction.Credit,
                    RightIconStatus = (int)RightIconStatus.Empty,
                    HeaderAutomationID = "InvCreditHeader",
                    BodyAutomationID = "InvCreditBody",
                    RightIconAutomationID = _rigthIconAutomationID,
                    LeftIconAutomationID = _leftIconAutomationID
                });
            }
            // Only the date part is shown, in the current culture's short date format.
            Details.Add(new FullScreenListItem()
            {
                HeaderText = _translateEx.Traslate(AppResources.EffectiveDate),
                BodyText = transaction.EffectiveDate.Date.ToShortDateString(),
                RightIconStatus = (int)RightIconStatus.Empty,
                HeaderAutomationID = "InvEffectiveDateHeader",
                BodyAutomationID = "InvEffectiveDateBody",
                RightIconAutomationID = _rigthIconAutomationID,
                LeftIconAutomationID = _leftIconAutomationID
            });
            Details.Add(new FullScreenListItem()
            {
                HeaderText = _translateEx.Traslate(AppResources.Status),
                BodyText = transaction.Status,
                RightIconStatus = (int)RightIconStatus.Empty,
                HeaderAutomationID = "InvStatusHeader",
                BodyAutomationID = "InvStatusBody",
                RightIconAutomationID = _rigthIconAutomationID,
                LeftIconAutomationID = _leftIconAutomationID
            });
        }
    }
}
