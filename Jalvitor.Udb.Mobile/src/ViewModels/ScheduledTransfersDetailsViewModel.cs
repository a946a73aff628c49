/*
 * Backs the details screen of one scheduled transfer or payment, and runs the menu that edits or
 * deletes it. One of four loaders fills DetailsItems with alternately shaded label/value rows, for
 * a P2P transfer, a payment, a loan-related transfer or a regular transfer. The Manage command
 * shows a first action sheet: edit navigates away, and every other choice enters the delete flow.
 * The delete flow checks whether the transfer can be changed now, shows a second sheet with
 * one-time or recurring options, and asks for confirmation. HandleAlertAndToastAsync then calls
 * DeleteScheduled, refreshes the caches and recurrences, sends an update notification and
 * navigates back. _transactionLocal, _scheduledTransfer and _bankAccount carry state from loading
 * into the delete flow.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Globalization;
using System.Windows.Input;

using Xamarin.Forms;

using Jalvitor.Udb.Models.Transfers.Enums;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Mobile.ViewModels {

    public sealed partial class ScheduledTransfersDetailsViewModel : BaseViewModel, IQueryAttributable {

        readonly ILoadingService _loadingService;
        readonly IResourceManager _resourceManager;
        readonly ILayoutManagerDetails _layoutManagerDetails;
        readonly INavigationService _navigationService;
        readonly ILayoutManager _layoutManager;
        readonly IErrorService _errorService;
        CultureInfo _culture;
        readonly IAlertService _alertService;
        readonly ITransferApiHandler _transferApiHandler;
        readonly IDialogService _dialogService;
        ObservableCollection<FullScreenListItem> _detailsItems;
        /// <summary>
        /// The transfer the Manage flow acts on. Its TransactionID selects one-time handling (set)
        /// or recurring handling (null or empty), and its From is sent with delete and details
        /// requests.
        /// </summary>
        ScheduledTransfer _transactionLocal;
        string _manageButtonTitle;

        /// <summary>
        /// Last details response from the transfer API. LoadTransaction reads its summary total and
        /// LoadTransactionBorrow reads its first detail, so it must be loaded before those run. The
        /// delete flow replaces it after a deletion.
        /// </summary>
        ScheduledDetailsResponse _scheduledTransfer;

        int _maxElements;
        /// <summary>
        /// Set only by LoadBorrowAccount. When it is not null, it replaces From on the managed
        /// transfer before a delete.
        /// </summary>
        BankAccount _bankAccount;
        readonly IToastService _toastService;
        readonly ICommandManager _commandManager;
        readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        readonly IAccountApiHandler _accountApiHandler;
        readonly INotifyToUpdateService _notifyToUpdateService;
        readonly ILocalCacheHelper _localCacheHelper;
        readonly IPreferencesService _preferencesService;
        bool _showNoteCard;
        bool _isBorrow;
        string _titleScreen;
        string _payeeId;
        bool _manageButtonVisible;
        BorrowAccount _borrowAccount;
        ILoanApiHandler _loanApiHandler;
        /// <summary>
        /// Grouped accounts that GetTransferAccounts fills, from the local cache first and
        /// otherwise from the account API.
        /// </summary>
        BankAccountsResponse _allAccounts;

        public bool ManageButtonVisible
        {
            get => _manageButtonVisible;
            set
            {
                _manageButtonVisible = value;
                OnPropertyChanged();
            }
        }
        ICommand _backCommand;

        public ICommand BackAndUpdateCommand
        {
            get => _backCommand;
            set
            {
                _backCommand = value;
                OnPropertyChanged();
            }
        }

        public string TitleScreen
        {
            get => _titleScreen;
            set
            {
                _titleScreen = value;
                OnPropertyChanged();
            }
        }

        public bool ShowNoteCard
        {
            get => _showNoteCard;
            set
            {
                _showNoteCard = value;
                OnPropertyChanged();
            }
        }

        ICommand _manageCommand;

        public ICommand ManageCommand
        {
            get => _manageCommand;
            set
            {
                _manageCommand = value;
                OnPropertyChanged();
            }
        }


        public string ManageButtonTitle
        {
            get => _manageButtonTitle;
            set
            {
                _manageButtonTitle = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<FullScreenListItem> DetailsItems
        {
            get => _detailsItems;
            set
            {
                _detailsItems = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Only commandManager is null-checked here. Every other dependency is stored as passed,
        /// and a null notifyToUpdateService fails at the event subscription below.
        /// </summary>
        public ScheduledTransfersDetailsViewModel(
                    INavigationService navigationService,
                    ILayoutManagerDetails layoutManagerDetails,
                    IAlertService alertService,
                    IDialogService dialogService,
                    ITransferApiHandler transferApiHandler,
                    IToastService toastService,
                    ILoadingService loadingService,
                    IErrorService errorService,
                    ILoanApiHandler loanApiHandler,
                    ILayoutManager layoutManager,
                    INotifyToUpdateService notifyToUpdateService,
                    IResourceManager resourceManager,
                    INightlyMaintenanceService nightlyMaintenanceService,
                    ILocalStorageKeyHandler localStorageKeyHandler,
                    ICommandManager commandManager,
                    ILocalCacheHelper localCacheHelper,
                    IAccountApiHandler accountApiHandler,
                    IPreferencesService preferencesService
                )
            : base(navigationService, nightlyMaintenanceService
            ) {
            _navigationService = navigationService;
            _layoutManagerDetails = layoutManagerDetails;
            _alertService = alertService;
            _dialogService = dialogService;
            _transferApiHandler = transferApiHandler;
            _toastService = toastService;
            _loadingService = loadingService;
            _resourceManager = resourceManager;
            _errorService = errorService;
            _loanApiHandler = loanApiHandler;
            _layoutManager = layoutManager;
            _notifyToUpdateService = notifyToUpdateService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _commandManager = commandManager ?? throw new ArgumentNullException(nameof(commandManager));
            // The handler forwards a snapshot of DetailsItems to the notify service whenever it
            // raises an update. DetailsItems is created at the end of this constructor, before the
            // service can raise the event on this instance.
            _notifyToUpdateService.NotifyUpdateChanged += NotifyToUpdateService_NotifyUpdateChanged;
            ManageCommand = new Command(async () => await HandleManageButtonEventAsync());
            BackAndUpdateCommand = new Command(async () => await HandlerBackAndUpdate(BackAction.Back));
            _localCacheHelper = localCacheHelper;
            _accountApiHandler = accountApiHandler;
            _preferencesService = preferencesService;
            DetailsItems = new ObservableCollection<FullScreenListItem>();
        }

        /// <summary>
        /// Takes object so that any value can be passed. Anything that is not a BackAction returns
        /// without navigating. Any BackAction navigates back, and its value isn't inspected.
        /// </summary>
        async Task HandlerBackAndUpdate(object parameter)
        {
            if (!(parameter is BackAction backAction))
            {
                return;
            }
            await _navigationService.GoBackAsync();
        }

        public override void Initialize()
        {
            base.Initialize();
            // Marks the view as loading as soon as it is initialized, before any details are
            // shown.
            Loading = true;
        }
        public override void OnAppearing()
        {
            base.OnAppearing();
        }
        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Two-step menu. The first sheet offers edit and a delete label, and the second offers the
        /// delete variants for this transfer. A confirmation follows in HandleAlertAndToastAsync.
        /// An exception from any step, including one that DeleteScheduled rethrows, is caught at
        /// the end of this method and shown as an alert with its message.
        /// </summary>
        async Task HandleManageButtonEventAsync()
        {
            try
            {
                // The first slot holds the edit label only when AllowEdit is true, and null
                // otherwise. The second holds the scheduled-delete label when TransactionID is
                // set, or the recurring-delete label when it is empty.
                List<string> actionSheetOptions = new List<string>() { _transactionLocal.AllowEdit ? _resourceManager.GetFromDictionary(AppResources.TransferEditMenu) : null,
               !string.IsNullOrEmpty(_transactionLocal.TransactionID) ? _resourceManager.GetFromDictionary(AppResources.TransferDeleteScheduledMenu)
               : _resourceManager.GetFromDictionary(AppResources.TransferDeleteRecurringMenu) };

                string action = await _dialogService.DisplayActionSheet(_resourceManager.GetFromDictionary(AppResources.ButtonManage), _resourceManager.GetFromDictionary(AppResources.DialogCancel), string.Empty, actionSheetOptions.ToArray());

                if (action == _resourceManager.GetFromDictionary(AppResources.DialogCancel))
                {
                    return;
                }
                // Edit navigates to the owner page, passing the operation in the query string. Any
                // other result that isn't Cancel, including either delete label, continues into
                // the delete flow below.
                if (action == _resourceManager.GetFromDictionary(AppResources.TransferEditMenu))
                {
                    await _navigationService.GoToAsync($"{nameof(ScheduledTransfersOwnerPage)}?operation={_transactionLocal.OperationSelected}");
                    return;
                }

                //Add this once deleted and back no error occur
                ScheduledTransfer _scheduledTransferLocal = _transactionLocal;

                // A loan account loaded earlier by LoadBorrowAccount replaces From, so the delete
                // request and the details re-query use that account.
                if (_bankAccount != null)
                {
                    _scheduledTransferLocal.From = _bankAccount;
                }
                // Blocks management in two cases. In the first, a recurring bill pay is due today
                // and the local hour is still below UTC_ServerHours. In the second, a one-time
                // transfer is PENDING or PROCESSING and its from and to resources are not both
                // ICS. The ICS clause is false only when both resources are ICS. For example, a
                // one-time PENDING transfer from ICS to a checking resource is blocked.
                bool needsToPerformActionBefore = ((_scheduledTransferLocal.BillPayFrequencyEnum == BillPayFrequencyEnum.Recurring
                    && _scheduledTransferLocal.NextTransferOn == DateTime.Today && DateTime.Now.Hour < Constants.UTC_ServerHours)
                || ((_scheduledTransferLocal.TransferStatus == TransferLifecycleStatus.PROCESSING
                    || _scheduledTransferLocal.TransferStatus == TransferLifecycleStatus.PENDING)
                    && _scheduledTransferLocal.TransferFrequency == TransferFrequencyEnum.Once.ToString()
                    && (_scheduledTransferLocal.FromResource != AccountTypeEnum.ICS.ToString() || _scheduledTransferLocal.ToResource != AccountTypeEnum.ICS.ToString())));

                // On UWP the blocking alert is skipped and the delete flow goes on.
                if (needsToPerformActionBefore && Device.RuntimePlatform != Device.UWP)
                {
                    await _alertService.ShowAlertAsync(_resourceManager.GetFromDictionary(AppResources.DialogNoActionAvailable), _resourceManager.GetFromDictionary(AppResources.DialogAlertMessageDeleteTransfer));
                    return;
                }

                // Sets the backing field directly, so no change notification is raised. The value
                // serves only as the title of the second action sheet.
                _titleScreen = _resourceManager.GetFromDictionary(AppResources.ScheduledDetailsDeleteOccurrenceTitle);
                string manageActionSheet = null;
                ///Recurring schedule
                if (string.IsNullOrEmpty(_transactionLocal.TransactionID))
                {

                    if (_transactionLocal.BillPayFrequencyEnum != BillPayFrequencyEnum.Once)
                    {
                        if (_transactionLocal.ProcessedOn == null)
                        {
                            manageActionSheet = _resourceManager.GetFromDictionary(AppResources.ScheduledDetailsDeleteOccurrence);
                        }
                    }

                    if (string.IsNullOrEmpty(manageActionSheet))
                    {
                        manageActionSheet = _resourceManager.GetFromDictionary(AppResources.ScheduledDetailsDeleteOccurrenceFuture);
                    }
                    else
                    {

                        // The options are joined with a comma here and split again when the sheet
                        // is shown. For example, two labels become "A,B" and then two buttons.
                        manageActionSheet += "," + _resourceManager.GetFromDictionary(AppResources.ScheduledDetailsDeleteOccurrenceFuture);
                    }
                }
                else if (!string.IsNullOrEmpty(_transactionLocal.TransactionID))
                {
                    ///Single schediled
                    actionSheetOptions.Clear();
                    manageActionSheet = _resourceManager.GetFromDictionary(AppResources.TransferCancelOneTimeScheduledTransfer);
                }
                // The sheet shows one button for each option built above: one or two for a
                // recurring series, one for a one-time transfer.
                string action2 = await _dialogService.DisplayActionSheet(_titleScreen, _resourceManager.GetFromDictionary(AppResources.DialogCancel), string.Empty, manageActionSheet.Split(','));

                if (action2 == _resourceManager.GetFromDictionary(AppResources.DialogCancel))
                {
                    return;
                }

                // Both branches pass the ScheduledDetailsDeleteOccurrence key, so both delete a
                // single occurrence. Only the confirmation text differs: one text for recurring
                // bill pay, another for any other frequency.
                if (action2 == _resourceManager.GetFromDictionary(AppResources.ScheduledDetailsDeleteOccurrence))
                {
                    if (_transactionLocal.BillPayFrequencyEnum != BillPayFrequencyEnum.Recurring)
                    {
                        await HandleAlertAndToastAsync(_resourceManager.GetFromDictionary(AppResources.ScheduledDetailsTransferDeleted), AppResources.ScheduledDetailsDeleteOccurrence);
                    }

                    if (_transactionLocal.BillPayFrequencyEnum == BillPayFrequencyEnum.Recurring)
                    {
                        await HandleAlertAndToastAsync(_resourceManager.GetFromDictionary(AppResources.ScheduledDetailsDeleteTodaySuccessful), AppResources.ScheduledDetailsDeleteOccurrence);
                    }
                }

                // Deleting this and the later occurrences runs the occurrence path, which hands on
                // the deletion of all the occurrences for it: the series ends.
                if (action2 == _resourceManager.GetFromDictionary(AppResources.ScheduledDetailsDeleteOccurrenceFuture))
                {
                    await HandleAlertAndToastAsync(_resourceManager.GetFromDictionary(AppResources.ScheduledDetailsDeleteFutureOccurrences), AppResources.ScheduledDetailsDeleteOccurrenceFuture);
                }

                // A one-time transfer is confirmed under the DeleteScheduled key, which selects
                // the delete-everything branch in HandleAlertAndToastAsync.
                if (action2 == _resourceManager.GetFromDictionary(AppResources.TransferCancelOneTimeScheduledTransfer))
                {
                    await HandleAlertAndToastAsync(_resourceManager.GetFromDictionary(AppResources.DeleteOneTime), AppResources.DeleteScheduled);
                }

            }
            catch (Exception caught)
            {
                await _alertService.ShowAlertAsync(caught.Message);
            }
        }

        /// <summary>
        /// operationSelected is compared with the raw AppResources keys, not with translated text,
        /// so callers must pass the keys themselves. A Cancel answer returns before anything is
        /// deleted. Keys other than the three delete keys also return without any action.
        /// </summary>
        async Task HandleAlertAndToastAsync(string message, string operationSelected)
        {
            string alertResult = await _dialogService.DisplayActionSheet(_resourceManager.GetFromDictionary(AppResources.DialogWarning), _resourceManager.GetFromDictionary(AppResources.DialogCancel), AppResources.DialogOk, new[] { message });

            if (alertResult == _resourceManager.GetFromDictionary(AppResources.DialogCancel))
            {
                return;
            }

            if (operationSelected == AppResources.DeleteScheduled || operationSelected == AppResources.ScheduledDetailsDeleteOccurrence || operationSelected == AppResources.ScheduledDetailsDeleteOccurrenceFuture)
            {
                Tuple<bool, Jalvitor.Udb.Models.Transfers.DeleteScheduleTransferResponse> valueDelete;
                // Entity ID and user login come from preferences, with null when absent. Every API
                // call and notification below uses them.
                string entityIdString = _preferencesService.Get(_localStorageKeyHandler.GetLoginEntityId(), null);
                string userLogin = _preferencesService.Get(_localStorageKeyHandler.GetCurrentUserLogin(), null);

                if (operationSelected == AppResources.DeleteScheduled)
                {
                    // A transfer that has a PayeeID is notified as a bill pay, and any other
                    // transfer as a transfer.
                    string notifyType = Constants.NOTIFY_TRANSFER;

                    if (_transactionLocal.PayeeID != null)
                    {
                        notifyType = Constants.NOTIFY_BILLPAY;
                    }

                    // A one-time or whole-schedule delete always asks to remove all occurrences.
                    valueDelete = await DeleteScheduled(_transactionLocal, DeletionType.AllOcurrences);

                    if (_isBorrow)
                    {
                        _borrowAccount = await LoadBorrowAccount(_scheduledTransfer.scheduledTransferDetails.FirstOrDefault());
                    }

                    // Re-queries the details after the delete. The type is SCHEDULED when
                    // TransactionID is null and ALL otherwise. The result tells whether anything
                    // is left for this transfer.
                    _scheduledTransfer = await _transferApiHandler.GetScheduledTransferDetailsAsync(entityIdString, new ScheduledDetailsRequest { Type = _transactionLocal.TransactionID == null ? Constants.SCHEDULED : Constants.ALL, TransactionID = _transactionLocal.TransactionID, BankAccountId = _transactionLocal.From.ID, PayeeID = _transactionLocal.PayeeID });

                    // A null response, a null list or an empty list all count as nothing left, and
                    // only in that case are the cache and recurrence refresh steps below
                    // performed.
                    if (valueDelete.Item1 && (_scheduledTransfer?.scheduledTransferDetails?.Count is null or 0))
                    {
                        // The notification is keyed by PayeeID when present, otherwise by
                        // TransactionID. It is started without waiting for it.
                        _ = _notifyToUpdateService.addNotifyDeleteToUpdate(_transactionLocal.PayeeID == null ? _transactionLocal.TransactionID.ToString() : _transactionLocal.PayeeID, notifyType, userLogin);

                        await _alertService.ShowAlertAsync(_resourceManager.GetString(AppResources.ScheduledTransferDelete), _resourceManager.GetString(AppResources.TransferDeleteScheduledSuccessMessage));

                        RecurrenceResponse recurrenceResponse = await _transferApiHandler.GetRecurrencesAsync(entityIdString, _transactionLocal.ID);
                        // Records when the transfer list was last refreshed, formatted with
                        // Constants.Culture, before the scheduled-transfer cache is cleared.
                        _preferencesService.Set(_localStorageKeyHandler.GetMyTransfersLastCall(), DateTime.Now.ToString(Constants.Culture));
                        await _localCacheHelper.RemoveScheduledTransfersAsync();
                        List<RecurrenceTransferResponse> recurrenceTransferResponse = (await _transferApiHandler.GetRecurrencesTransfersAsync(entityIdString, Constants.SCHEDULED)).recurrenceTransfers;
                        List<RecurrenceTransferResponse> recurrenceBillPayResponse = (await _transferApiHandler.GetRecurrencesTransfersAsync(entityIdString, Constants.BILLPAY)).recurrenceTransfers;
                        // The cache helper decides from the scheduled and bill-pay recurrence
                        // lists whether to clear the cache a second time.
                        bool shouldClearMyTransfersEvenIfThereIsNoScheduled = _localCacheHelper.ShouldClearMyTransfersEvenIfThereIsNoScheduled(recurrenceTransferResponse, recurrenceBillPayResponse);

                        if (shouldClearMyTransfersEvenIfThereIsNoScheduled)
                        {
                            await _localCacheHelper.RemoveScheduledTransfersAsync();
                        }

                        await HandlerBackAndUpdate(BackAction.Back);
                        return;
                    }

                    // Success with details still listed skips the cache refresh. It only notifies,
                    // confirms and navigates back.
                    if (valueDelete.Item1)
                    {
                        _ = _notifyToUpdateService.addNotifyDeleteToUpdate(_transactionLocal.PayeeID == null ? _transactionLocal.TransactionID.ToString() : _transactionLocal.PayeeID, notifyType, userLogin);
                        await _alertService.ShowAlertAsync(_resourceManager.GetString(AppResources.ScheduledTransferDelete), _resourceManager.GetString(AppResources.TransferDeleteScheduledSuccessMessage));

                        await HandlerBackAndUpdate(BackAction.Back);

                        return;
                    }
                    else
                    {
                        // On failure, the first error message from the delete response is shown.
                        await _alertService.ShowAlertAsync(valueDelete.Item2.Errors.FirstOrDefault().ErrorMessage);
                        return;
                    }
                }

                // Every operation other than DeleteScheduled reaches this point and deletes one
                // occurrence, or this one and the later ones.
                valueDelete = await DeleteScheduled(_transactionLocal, operationSelected == AppResources.ScheduledDetailsDeleteOccurrenceFuture ? DeletionType.AllOcurrences : DeletionType.SingleOccurrence);

                // The scheduled-transfer cache is cleared right after the delete call, whether it
                // succeeded or failed.
                await _localCacheHelper.RemoveScheduledTransfersAsync();

                if (valueDelete.Item1)
                {
                    // Unlike the branch above, this notification is always keyed by TransactionID
                    // and typed as a transfer.
                    _ = _notifyToUpdateService.addNotifyDeleteToUpdate(_transactionLocal.TransactionID, Constants.NOTIFY_TRANSFER, userLogin);
                    _navigationService.NotifyBack();
                    RecurrenceResponse recurrenceResponse = await _transferApiHandler.GetRecurrencesAsync(entityIdString, _transactionLocal.ID);

                    // Recurrence follow-up only runs when the series still has recurrences.
                    // Otherwise (the series ended) the details are re-queried and the user goes
                    // back to the list, without an alert.
                    if (recurrenceResponse.Recurrences.Any())
                    {
                        // The first recurrence in the list is the one used for the reset request
                        // below. Any() above guarantees that it exists.
                        List<RecurrenceTransferResponse> recurrenceTransferResponse = (await _transferApiHandler.GetRecurrencesTransfersAsync(entityIdString, Constants.SCHEDULED)).recurrenceTransfers;

                        List<RecurrenceTransferResponse> recurrenceBillPayResponse = (await _transferApiHandler.GetRecurrencesTransfersAsync(entityIdString, Constants.BILLPAY)).recurrenceTransfers;

                        bool shouldClearMyTransfersEvenIfThereIsNoScheduled = _localCacheHelper.ShouldClearMyTransfersEvenIfThereIsNoScheduled(recurrenceTransferResponse, recurrenceBillPayResponse);

                        if (shouldClearMyTransfersEvenIfThereIsNoScheduled)
                        {
                            await _localCacheHelper.RemoveScheduledTransfersAsync();
                        }
                        else
                        {
                            // Only resetTo is true. The reset is sent after the details re-query
                            // and the optional loan lookup.
                            var resetRecurrenceRequest = new ResetRecurrenceRequest()
                            {
                                recurrenceID = recurrenceResponse.Recurrences.FirstOrDefault().ID,
                                fromAccountID = recurrenceResponse.Recurrences.FirstOrDefault().From.ID,
                                payeeAccountID = recurrenceResponse.Recurrences.FirstOrDefault().PayeeID,
                                toAccountID = recurrenceResponse.Recurrences.FirstOrDefault().To.ID,
                                resetFromDate = false,
                                resetToDate = false,
                                resetFrom = false,
                                resetTo = true
                            };

                            _scheduledTransfer = await _transferApiHandler.GetScheduledTransferDetailsAsync(entityIdString, new ScheduledDetailsRequest { Type = _transactionLocal.TransactionID == null ? Constants.SCHEDULED : Constants.ALL, TransactionID = _transactionLocal.TransactionID, BankAccountId = _transactionLocal.From.ID, PayeeID = _transactionLocal.PayeeID });

                            if (_isBorrow)
                            {
                                // For loan transfers, requests transactions for the first related
                                // category of the first detail. Start and end dates are both now,
                                // and MaxElements is the number of details. The return value is
                                // not used.
                                _loanApiHandler.GetTransactionsByAccount(new AccountTransactionRequest()
                                {
                                    CategoryId = _scheduledTransfer.scheduledTransferDetails.FirstOrDefault().RelatedCategoryIDs.FirstOrDefault(),
                                    DateEnd = DateTime.Now,
                                    DateStart = DateTime.Now,
                                    MaxElements = _scheduledTransfer.scheduledTransferDetails.Count
                                }, true, Constants.ACH, Constants.SCHEDULED);
                            }

                            await _transferApiHandler.ResetRecurrence(entityIdString, resetRecurrenceRequest);
                        }

                        // EzDeposit transfers skip the success alert but still navigate back.
                        if (_transactionLocal.IntraBankTransferRequestContext.ServiceType != Constants.EzDepositService)
                        {
                            await _alertService.ShowAlertAsync(_resourceManager.GetString(AppResources.TransferDeleteOccurenseOK), _resourceManager.GetString(AppResources.TransferDeleteTransferMenu));
                        }

                        await HandlerBackAndUpdate(BackAction.Back);
                        return;
                    }

                    // The re-queried details are discarded, and _scheduledTransfer keeps its
                    // previous value.
                    await _transferApiHandler.GetScheduledTransferDetailsAsync(entityIdString, new ScheduledDetailsRequest { Type = _transactionLocal.TransactionID == null ? Constants.SCHEDULED : Constants.ALL, TransactionID = _transactionLocal.TransactionID, BankAccountId = _transactionLocal.From.ID, PayeeID = _transactionLocal.PayeeID });
                    await HandlerBackAndUpdate(BackAction.Back);
                    return;
                }
                else
                {
                    // The failure alert carries the first error from the delete response.
                    await _alertService.ShowAlertAsync(_resourceManager.GetString(AppResources.DialogErrorMessageSubject), valueDelete.Item2.Errors.FirstOrDefault().ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Returns (succeeded, response). A set TransactionID tries the single-transfer delete
        /// first. An empty TransactionID, or a "TransferNotFound" error from that first try, uses
        /// the recurrence delete with deleteType. Errors of any other kind return the single-delete
        /// response as it is.
        /// </summary>
        async Task<Tuple<bool, DeleteScheduleTransferResponse>> DeleteScheduled(ScheduledTransfer scheduledTransfer, DeletionType deleteType)
        {

            try
            {
                string entityIdString = _preferencesService.Get(_localStorageKeyHandler.GetLoginEntityId(), null);

                // Mirrors the manage-time check: a recurring bill pay due today, once the local
                // hour reaches UTC_ServerHours, returns false with a null response and no API
                // call.
                if (scheduledTransfer.BillPayFrequencyEnum == BillPayFrequencyEnum.Recurring && scheduledTransfer.NextTransferOn == DateTime.Today && DateTime.Now.Hour >= Constants.UTC_ServerHours)
                {
                    return new Tuple<bool, DeleteScheduleTransferResponse>(false, null);
                }

                if (scheduledTransfer.TransactionID != null)
                {
                    DeleteScheduleTransferResponse deleteScheduleTransferResponse = await _transferApiHandler.DeleteSingleTransferScheduleAsync(entityIdString, scheduledTransfer.TransactionID);

                    if (deleteScheduleTransferResponse.Errors.Any())
                    {

                        if (deleteScheduleTransferResponse.Errors.FirstOrDefault().ErrorID == "TransferNotFound")
                        {
                            DeleteScheduleTransferResponse deleteScheduleTransferResponseforRecurrence = await _transferApiHandler.DeleteRecurrenceTransferScheduleAsync(entityIdString, scheduledTransfer, deleteType);
                            return new Tuple<bool, DeleteScheduleTransferResponse>(deleteScheduleTransferResponseforRecurrence.Succesfull, deleteScheduleTransferResponseforRecurrence);
                        }
                    }
                    return new Tuple<bool, DeleteScheduleTransferResponse>(deleteScheduleTransferResponse.Succesfull, deleteScheduleTransferResponse);
                }
                else
                {
                    DeleteScheduleTransferResponse deleteScheduleTransferResponse = await _transferApiHandler.DeleteRecurrenceTransferScheduleAsync(entityIdString, scheduledTransfer, deleteType);

                    return new Tuple<bool, DeleteScheduleTransferResponse>(deleteScheduleTransferResponse.Succesfull, deleteScheduleTransferResponse);
                }

            }
            catch (Exception caught)
            {
                // Before rethrowing, the failure is counted as a cancel step, sent with its stack
                // trace to the notify service and tracked. The rethrow keeps the original stack.
                OperationCounterRegister operationCounterRegister = new OperationCounterRegister()
                {
                    Action = MonitoringActionUtility.CANCELTRANSFER,
                    Step = MonitoringActionUtility.CANCEL,
                    User_ID = _localStorageKeyHandler.GetCurrentUserLogin()
                };

                _ = operationCounterRegister.Save();
                List<string> errorMessageList = new List<string>()
                {
                    caught.StackTrace
                };
                _ = _notifyToUpdateService.SendNotifyError(_localStorageKeyHandler.GetCurrentUserLogin(), AppResources.MyTransfers, MonitoringActionUtility.CANCELTRANSFER, errorMessageList, MonitoringActionUtility.CANCEL);
                _errorService.TrackError(caught);
                throw;
            }
        }

        /// <summary>
        /// Forwards a copy of the current rows, made by ToList, each time the notify service raises
        /// its update event.
        /// </summary>
        void NotifyToUpdateService_NotifyUpdateChanged(object sender, EventArgs e)
        {
            _ = _notifyToUpdateService.NotifyUpdateView(_detailsItems.ToList());
        }

        /// <summary>
        /// Loads the loan account whose ID is the payee ID. When the response lacks interest-paid
        /// data, it is fetched by account ID. The account name is set to the payee ID, and a
        /// non-empty AccountID is masked. The account is also stored in _bankAccount, and the
        /// manage flow uses it as From.
        /// </summary>
        async Task<BorrowAccount> LoadBorrowAccount(ScheduledTransferDetails transferDetails)
        {
            try
            {
                string entityIdString = _preferencesService.Get(_localStorageKeyHandler.GetLoginEntityId(), null);

                BorrowAccountResponse borrowAccountResponse = await _loanApiHandler.GetLoanAccountById(transferDetails.Payee.ID);

                if (borrowAccountResponse.interestPaidToDateModel == null)
                {
                    borrowAccountResponse.interestPaidToDateModel = await _loanApiHandler.GetInterestPaidAccount(entityIdString, borrowAccountResponse.BankAccount.AccountID);
                }           

                borrowAccountResponse.Account.Name = transferDetails.Payee.ID;

                if (!String.IsNullOrEmpty(borrowAccountResponse.BankAccount.AccountID))
                {
                    borrowAccountResponse.BankAccount.AccountID = ValueOperationHelpers.MaskValue(borrowAccountResponse.BankAccount.AccountID);
                }

                _bankAccount = borrowAccountResponse.Account;

                return borrowAccountResponse.Account;
            }
            catch (Exception ex)
            {
                _errorService.TrackError(ex);
                throw;
            }
        }

        /// <summary>
        /// Prefers the cached loan accounts and matches the payee ID against each Account.ID. Only
        /// when the cache file returns null does it load from the API through LoadBorrowAccount,
        /// which also sets _bankAccount.
        /// </summary>
        async Task<BorrowAccount> GetBorrowAccount(ScheduledTransferDetails transferDetails)
        {
            try
            {
                BorrowAccountResponseDataModel cachedModel = await _localCacheHelper.GetLoanAccountsFileAsync();
                if (cachedModel != null)
                {
                    return cachedModel.BorrowAccountResponse.FirstOrDefault(x => x.Account.ID == transferDetails.Payee.ID).Account;
                }

                return await LoadBorrowAccount(transferDetails);
            }
            catch (Exception caught)
            {
                _errorService.TrackError(caught);
                throw;
            }
        }

        /// <summary>
        /// Tries the grouped accounts last retrieved from the local cache first. When that returns
        /// null it asks the account API, and then looks up accountId in the result. Errors are
        /// tracked and rethrown.
        /// </summary>
        async Task<BankAccount> GetTransferAccounts(string accountId)
        {
            try
            {
                string entityIdString = _preferencesService.Get(_localStorageKeyHandler.GetLoginEntityId(), null);

                _allAccounts = await _localCacheHelper.GetLastRetrievedGroupedAccountsAsync();

                if (_allAccounts is null)
                {
                    _allAccounts = _accountApiHandler.GetGroupedBankAccounts(entityIdString);
                }

                return _allAccounts.GetBankAccount(accountId);
            }
            catch (Exception caught)
            {
                _errorService.TrackError(caught);
                throw;
            }
        }

        /// <summary>
        /// Rows alternate between the auxiliary colour and white. A recurring transfer adds a
        /// recurrence-frequency row, so its note row is white; for a one-time transfer ("ONCE_OFF")
        /// the note row takes the auxiliary colour. This keeps the stripes alternating in both
        /// layouts.
        /// </summary>
        void LoadP2P(P2PPostedTransferResponse P2PTransferDetail)
        {
            DetailsItems.Clear();
            ManageButtonVisible = false;
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsStatus), Value = P2PTransferDetail.Data.Status.GetEnumDescription(), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor"), Status = P2PTransferDetail.Data.Status.GetEnumDescription() });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsReceivingAccount), Value = P2PTransferDetail.Data.Recipient.FirstName + " " + P2PTransferDetail.Data.Recipient.LastName, BackgroundColor = Color.White });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsSendingAccount), Value = P2PTransferDetail.Data.User.AccountName, BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsScheduledFor), Value = ValueOperationHelpers.GetDateString(P2PTransferDetail.Data.TransferDate.Value), BackgroundColor = Color.White });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsFrequency), Value = P2PTransferDetail.Data.TransferFrequency == "ONCE_OFF" ? _resourceManager.GetString(AppResources.ScheduledDetailsOnce) : _resourceManager.GetString(AppResources.ScheduledDetailsRecurring), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsTransferMode), Value = P2PTransferDetail.Data.TransferVenue, BackgroundColor = Color.White });

            if (P2PTransferDetail.Data.TransferFrequency != "ONCE_OFF")
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.P2pLabelRecurrenceFrequency), Value = ValueOperationHelpers.GetFormattedRecurrenceFrequency(P2PTransferDetail.Data.TransferFrequency), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });
                // The note comes from _transactionLocal, which this method leaves unchanged. An
                // empty note shows the not-provided text.
                if (!String.IsNullOrEmpty(_transactionLocal.Note))
                {
                    DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsNote), Value = _transactionLocal.Note, BackgroundColor = Color.White});
                }
                else { DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsNote), Value = _resourceManager.GetString(AppResources.ScheduledDetailsNotProvided), BackgroundColor = Color.White }); }
            }
            else
            {
                if (!String.IsNullOrEmpty(_transactionLocal.Note))
                {
                    DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsNote), Value = _transactionLocal.Note, BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });
                }
                else { DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsNote), Value = _resourceManager.GetString(AppResources.ScheduledDetailsNotProvided), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") }); }
            }

        }

        /// <summary>
        /// Replaces _transactionLocal with a new ScheduledTransfer and hides Manage. Eight rows
        /// alternate auxiliary and white, from Status through Note.
        /// </summary>
        void LoadPayment(ScheduledPaymentsDetails PaymentsDetails)
        {
            DetailsItems.Clear();
            _transactionLocal = new ScheduledTransfer();


            ManageButtonVisible = false;
            // Shows the status followed by its code in parentheses, for example "Pending(2)".
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsStatus), Value = PaymentsDetails.data.TransferState.Status + "(" + PaymentsDetails.data.TransferState.StatusCode + ")", BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor"), Status = PaymentsDetails.data.TransferState.Status.GetEnumDescription() });
            // Parts are joined with single spaces, so an empty middle name leaves two spaces, as
            // in "A  B".
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsForName), Value = PaymentsDetails.data.Payee.Name.FirstName + " " + PaymentsDetails.data.Payee.Name.MiddleName + " " +  PaymentsDetails.data.Payee.Name.LastName, BackgroundColor = Color.White });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsFromAccount), Value = PaymentsDetails.data.Account.Nickname + " " + "(" + PaymentsDetails.data.Account.Type + " " + ValueOperationHelpers.MaskValue(PaymentsDetails.data.Account.AccountNumber) + ")", BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsScheduledFor), Value = ValueOperationHelpers.GetDateString((DateTime)PaymentsDetails.data.NextRunDate), BackgroundColor = Color.White });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsFrequency), Value = PaymentsDetails.data.Schedule.Name, BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsTransferMode), Value = ValueOperationHelpers.GetPaymentDeliveryTypeName(PaymentsDetails.data.Type), BackgroundColor = Color.White });

            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsAmount), Value = "$" + PaymentsDetails.data.Amount.TransferAmount, BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });

            // The note is read from the ScheduledTransfer created at the top of this method.
            if (!string.IsNullOrEmpty(_transactionLocal.Note))
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsNote), Value = _transactionLocal.Note, BackgroundColor = Color.White });
            }
            else
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsNote), Value = _resourceManager.GetString(AppResources.ScheduledDetailsNotProvided), BackgroundColor = Color.White });
            }
        }

        /// <summary>
        /// Hides Manage and replaces _transactionLocal. The credit-card check uses the first detail
        /// of _scheduledTransfer, not the parameter, so _scheduledTransfer must already be loaded.
        /// </summary>
        void LoadTransactionBorrow(ScheduledTransferDetails TransferDetails)
        {
            DetailsItems.Clear();
            _transactionLocal = new ScheduledTransfer();

            ManageButtonVisible = false;
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsStatus), Value = TransferDetails.Status.GetEnumDescription(), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor"), Status = TransferDetails.Status.GetEnumDescription() });

            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsForName), Value = TransferDetails.Payee.Name, BackgroundColor = Color.White });

            // When the payee of the first detail is a credit card, an extra white From row is
            // inserted, which shows that detail's From ID.
            if (_accountApiHandler.IsCreditCard(_scheduledTransfer.scheduledTransferDetails.FirstOrDefault()?.Payee.ID))
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsFromAccount), Value = _scheduledTransfer.scheduledTransferDetails.FirstOrDefault().From.ID, BackgroundColor = Color.White });
            }

            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsScheduledFor), Value = ValueOperationHelpers.GetDateString(TransferDetails.NextTransferDate), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });

            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsFrequency), Value = TransferDetails.TransferFrequency.ToString(), BackgroundColor = Color.White });

            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsTransferMode), Value = _resourceManager.GetString(AppResources.ScheduledDetailsOneTimePayment), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsAmount), Value = "$" + TransferDetails.Amount, BackgroundColor = Color.White });
            
            // The note is read from the ScheduledTransfer created at the top of this method.
            if (!string.IsNullOrEmpty(_transactionLocal.Note))
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsNote), Value = _transactionLocal.Note, BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor")});
            }
            else
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsNote), Value = _resourceManager.GetString(AppResources.ScheduledDetailsNotProvided), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });
            }
        }

        /// <summary>
        /// Multi-account transfers show On Hold for PENDING or PROCESSING, and a "multiple
        /// accounts" From in the primary colour. Single-account transfers show Pending in that case
        /// and the From name in black. Other statuses show their enum description.
        /// </summary>
        void LoadTransaction(ScheduledTransferDetails TransferDetails)
        {
            string statusNotProcessed = ValueOperationHelpers.IsMultipleAccount(TransferDetails) ? _resourceManager.GetString(AppResources.TransferStatusOnHold) : _resourceManager.GetString(AppResources.TransferStatusPending);

            DetailsItems.Clear();
            _transactionLocal = new ScheduledTransfer();

            if (TransferDetails.Status == TransferLifecycleStatus.PENDING || TransferDetails.Status == TransferLifecycleStatus.PROCESSING)
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsStatus), Value = statusNotProcessed, BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor"), Status = statusNotProcessed });
            }
            else
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsStatus), Value = TransferDetails.Status.GetEnumDescription(), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor"), Status = TransferDetails.Status.GetEnumDescription() });
            }

            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsFrom), Value = ValueOperationHelpers.IsMultipleAccount(TransferDetails) ? _resourceManager.GetString(AppResources.MultipleAccounts) : TransferDetails.From.Name, BackgroundColor = Color.White, ValueTextColor = ValueOperationHelpers.IsMultipleAccount(TransferDetails) ? Helpers.GetApplicationResource<Color>("PrimaryColor") : Helpers.GetApplicationResource<Color>("BlackTextColor") });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsTo), Value = TransferDetails.To.Name, BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor") });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsScheduledFor), Value = ValueOperationHelpers.GetDateString(TransferDetails.NextTransferDate), BackgroundColor = Color.White });
            DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsFrequency), Value = TransferDetails.TransferFrequency.ToString(), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor")});

            //If multifunding (multiple accounts) 
            if (ValueOperationHelpers.IsMultipleAccount(TransferDetails))
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsTotalAmount), Value = "(" + _resourceManager.GetString(AppResources.ScheduledDetailsMultipleAccountAmount) + ") $" + _scheduledTransfer.scheduledTransferDetailsSummary.totalAmount.ToString("0.00"), BackgroundColor = Color.White });

                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsTransferMode), Value = _resourceManager.GetString(AppResources.ScheduledDetailsOneTimePayment), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor")});
            }
            else
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsAmount), Value = "$" + TransferDetails.Amount, BackgroundColor = Color.White});
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsTransferMode), Value = _resourceManager.GetString(AppResources.ScheduledDetailsOneTimePayment), BackgroundColor = Helpers.GetApplicationResource<Color>("AuxiliarInformationContainerColor")});
            }

            // The note is read from the ScheduledTransfer created at the top of this method.
            if (!string.IsNullOrEmpty(_transactionLocal.Note))
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsNote), Value = _transactionLocal.Note, BackgroundColor = Color.White });
            }
            else
            {
                DetailsItems.Add(new FullScreenListItem() { Title = _resourceManager.GetString(AppResources.ScheduledDetailsNote), Value = _resourceManager.GetString(AppResources.ScheduledDetailsNotProvided), BackgroundColor = Color.White });
            }
        }
    }
}
