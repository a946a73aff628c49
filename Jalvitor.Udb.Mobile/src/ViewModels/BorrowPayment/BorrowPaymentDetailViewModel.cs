/*
 * Reviews a loan payment and sends it when the user submits. ApplyQueryAttributes takes the rows
 * shown so far and the payment model from the query, then appends source and date rows. Submit
 * builds a borrow transfer request and posts it as either one-time or recurring. On success it
 * stores the response inside the payment model kept in local storage. The command then reads that
 * stored model back for its confirmation number and opens the confirmation page modally with the
 * rows and their ids. Failures show a dialog and keep the user on this page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.Paths;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    public sealed class BorrowPaymentDetailViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Navigation Service
        /// </summary>
        readonly INavigationService _navigationService;

        /// <summary>
        /// API, loading, storage, preferences and dialog services used by MakeTransfer and the
        /// submit command; all arrive through the constructor.
        /// </summary>
        readonly ITransferApiHandler _transferApiHandler;
        readonly ILoadingService _loadingService;
        readonly IAccountApiHandler _accountApiHandler;
        readonly ILocalStorageManager _localStorageManager;
        readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        readonly IPreferencesService _preferencesService;
        readonly IDialogService _dialogService;
        #region "Methods"

        /// <summary>
        /// The payment under review: filled from the query, then passed to MakeTransfer on submit.
        /// </summary>
        private MakePaymentModel _makePaymentModel;

        #region "Initialize"

        public BorrowPaymentDetailViewModel(INavigationService navigationService, ITransferApiHandler transferApiHandler, ILoadingService loadingService, IAccountApiHandler accountApiHandler, ILocalStorageManager localStorageManager, ILocalStorageKeyHandler localStorageKeyHandler, IPreferencesService preferencesService, IDialogService dialogService)
        {
            _navigationService = navigationService;
            _transferApiHandler = transferApiHandler;
            _loadingService = loadingService;
            _accountApiHandler = accountApiHandler;
            _localStorageManager = localStorageManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _preferencesService = preferencesService;
            _dialogService = dialogService;
        }

        /// <summary>
        /// For the page, which makes its view model itself: the services come from the app's
        /// container.
        /// </summary>
        public BorrowPaymentDetailViewModel() : this(AppContainer.Instance.Resolve<INavigationService>(), AppContainer.Instance.Resolve<ITransferApiHandler>(),
            AppContainer.Instance.Resolve<ILoadingService>(), AppContainer.Instance.Resolve<IAccountApiHandler>(), AppContainer.Instance.Resolve<ILocalStorageManager>(),
            AppContainer.Instance.Resolve<ILocalStorageKeyHandler>(), AppContainer.Instance.Resolve<IPreferencesService>(), AppContainer.Instance.Resolve<IDialogService>())
        {
        }

        public sealed override void Initialize()
        {

        }

        /// <summary>
        /// Submit pays the loan and, once the back end took the payment, opens the confirmation
        /// with these rows and the confirmation number; close leaves the review.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            // The confirmation number does not come from MakeTransfer's bool. MakeTransfer saves
            // the response into the stored payment model, and this handler reads the model back
            // under the same key to get it.
            SubmitCommand = new Command(async () =>
            {
                if (!await MakeTransfer(_makePaymentModel))
                    return;
                var paid = (MakePaymentModel)await _localStorageManager.GetLocalStorage(_localStorageKeyHandler.MakePaymentModelKey, true);
                // Every row's id goes into IdConfirmations. The confirmation page keeps only rows
                // whose id is in that list, so it shows all of them.
                await _navigationService.NavigateToModalAsync(nameof(Pages.BorrowPayment.BorrowPaymentConfirmPage), new Dictionary<string, string>
                {
                    ["detailItemIds"] = JsonConvert.SerializeObject(new TransferDetailId { IdConfirmations = DetailList.Select(item => item.Id).ToList() }),
                    ["detailItems"] = JsonConvert.SerializeObject(DetailList),
                    ["confirmationNumber"] = paid.TransferResponse.ConfirmationNumber
                });
            });
            // Closing pops only this page and sends nothing.
            ClosePageCommand = new Command(async () => await _navigationService.GoBackAsync());
        }


        /// <summary>
        /// With a non-empty query, "detailItems" and "makePaymentModel" are both read without a key
        /// check. The rows must be set before CreateDetailList runs, because it appends to that
        /// same collection.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.Any())
            {
                var detailItems = JsonConvert.DeserializeObject<ObservableCollection<DetailItem>>(query["detailItems"]);
                DetailList = new ObservableCollection<DetailItem>(detailItems);

                _makePaymentModel = JsonConvert.DeserializeObject<MakePaymentModel>(query["makePaymentModel"]);
                CreateDetailList(_makePaymentModel);
            }
        }


        /// <summary>
        /// Builds Payment Source and Payment Date rows, plus Final Payment Date for a scheduled
        /// payment, and appends them after the incoming rows. For example, three incoming rows and
        /// a scheduled payment give six rows.
        /// </summary>
        private void CreateDetailList(MakePaymentModel makePaymentModel)
        {
            var securityDetailList = new List<DetailItem>()
            {
                new DetailItem(){Id = DetailIdConstant.TypeTransfer, Concept = "Payment Source",
                Data = makePaymentModel.TransferKeySource,
                DetailStyle = ResourceConstant.Style_LightDescriptionLargeRegularStyle, Keyboard = KeyboardType.None},

                 new DetailItem(){Id = DetailIdConstant.DateTransfer, Concept = "Payment Date",
                Data = makePaymentModel.TransferDate.ToString(PreferencesConstant.LongMonthAndDayFormat_Key),
                DetailStyle = ResourceConstant.Style_LightDescriptionLargeRegularStyle, Keyboard = KeyboardType.None}
            };

            if (makePaymentModel.TypeTransfer == TransferTypeConstant.Scheduled)
            {
                securityDetailList.Add(new DetailItem(){Id = DetailIdConstant.DateEnd, Concept = "Final Payment Date",
                Data = makePaymentModel.TransferDateEnd.ToString(PreferencesConstant.LongMonthAndDayFormat_Key),
                DetailStyle = ResourceConstant.Style_LightDescriptionLargeRegularStyle, Keyboard = KeyboardType.None});
            }

            foreach (var item in securityDetailList)
            {
                // Adds to the field's collection, the one DetailList was just set to. The
                // ObservableCollection raises its own change event for each added row.
                detailList.Add(item);
            }
        }
        #endregion



        #region "Pay"

        /// <summary>
        /// makeTransfer:
        /// </summary>
        private async Task<bool> MakeTransfer(MakePaymentModel makePaymentModel)
        {
            // Starts as an empty response, which is replaced by whichever API call runs below.
            TransferResponse transferResponse = new TransferResponse();
            bool result = false;

                // Maps the model to the request. Normal becomes a one-time transfer, a null
                // TransferId becomes 0, and the step id is fixed at 1. Each mask is the last four
                // characters of its account key, so "0012345678" gives "5678". The contact id is
                // read from the session only for a Borrow destination. Account keys go through
                // Convert.ToInt64, which throws on non-numeric text.
                var transfer = new TransferRequestBorrow
                {
                    Amount = makePaymentModel.TransferAmount,
                    TransferDate = makePaymentModel.TransferDate,
                    IsOneTimeTransfer = makePaymentModel.TypeTransfer == TransferTypeConstant.Normal ? true : false,
                    ToAccountType = makePaymentModel.SelectedAccountTypeDestination,
                    FromAccountType = makePaymentModel.SelectedAccountTypeSource,
                    ToAccount = Convert.ToInt64(makePaymentModel.TransferKeyDestination),
                    ZContactId = makePaymentModel.SelectedAccountTypeDestination == AccountGroupConstant.Borrow ? (string)await _localStorageManager.GetSession(_localStorageKeyHandler.ZcontactIdKey, true) : null,
                    EndDate = makePaymentModel.TransferDateEnd,
                    FromAccount = Convert.ToInt64(makePaymentModel.TransferKeySource  ),
                    TransferId = makePaymentModel.TransferId != null ? Convert.ToInt64(makePaymentModel.TransferId) : 0,
                    TransferStepId = 1,
                    FromAccountMask = makePaymentModel.TransferKeySource.Substring(makePaymentModel.TransferKeySource.Length -4),
                    ToAccountMask = makePaymentModel.TransferKeyDestination.Substring(makePaymentModel.TransferKeyDestination.Length - 4),
                    AccountBfsProductType = makePaymentModel.SelectedAccountTypeSource,
                    IsPayPal = false
                };

            // One-time payments use the internal transfer call and the others the
            // recurring-payment call; either runs inside the loading service's task wrapper.
            if (transfer.IsOneTimeTransfer)
                transferResponse = await _loadingService.LoadingAsyncTask(_transferApiHandler.PostInternalTransfer(transfer));
            else
                transferResponse = await _loadingService.LoadingAsyncTask(_transferApiHandler.CreateRecurringPayment(transfer));


            // Success requires both a response and a DataResult. A refusal shows the back end's
            // message; anything else shows the unavailable dialog; both return false.
            if (transferResponse != null && transferResponse.DataResult != null)
            {
                // The stored model gets the response, not _makePaymentModel, so the submit command
                // can read it back under MakePaymentModelKey.
                var makePaymentModelData = (MakePaymentModel)await _localStorageManager.GetLocalStorage(_localStorageKeyHandler.MakePaymentModelKey, true);
                makePaymentModelData.TransferResponse = transferResponse;

                await _localStorageManager.SaveLocalStorage(_localStorageKeyHandler.MakePaymentModelKey, makePaymentModelData, true);

                return true;
            }
            else if (!string.IsNullOrEmpty(transferResponse?.Message))
            {
                // The back end refused it: its message is shown, with the button that closes it.
                await this.HandleStringErrorAsync(transferResponse.Message);
                // result is still false here, so the submit command stops before navigating.
                return result;
            }
            else
            {
                // Covers a null response, or one with neither a DataResult nor a message.
                await _dialogService.DisplayInformationMessage(BorrowPaymentConstants.BorrowPayment_Unavailable_Title, BorrowPaymentConstants.BorrowPayment_Unavailable_Caption, BorrowPaymentConstants.BorrowPayment_Try_Later_CTA);
                return result;
            }
        }

        #endregion

        #region "Refresh"



        #endregion

        #endregion

        #region "Commands"

        /// <summary>
        /// SubmitCommand:
        /// </summary>
        ICommand _submitCommand;

        /// <summary>
        /// Sets the SubmitCommand.
        /// </summary>
        /// <value>The SubmitCommand.</value>
        public ICommand SubmitCommand { get => _submitCommand; set => _submitCommand = value; }

        /// <summary>
        /// DetailList:
        /// </summary>
        ObservableCollection<DetailItem> detailList;

        /// <summary>
        /// Sets the DetailList. 
        /// </summary>
        /// <value>The DetailList.</value>
        public ObservableCollection<DetailItem> DetailList { get => detailList; set => SetProperty(ref detailList, value); }

        /// <summary>
        /// ClosePageCommand:
        /// </summary>
        ICommand closePageCommand;

        /// <summary>
        /// Sets the ClosePageCommand. 
        /// </summary>
        /// <value>The ClosePageCommand.</value>
        public ICommand ClosePageCommand
        { get => closePageCommand; set => closePageCommand = value; }
        #endregion



    }
}
