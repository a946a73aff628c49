/*
 * Lets the user pick a date and send a loan payoff request as a secure message.
 * ApplyQueryAttributes stores the payment model and holiday calendar from the query. Initialize
 * then resets that model's display labels, and the date-changed command writes the chosen date
 * into the same model. The request command puts that date into the message and pops the page only
 * when the post reports success. Every handler reads or writes _payment, so it must be filled from
 * the query before Initialize or either command runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Linq;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.Paths;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    public sealed class LoanPayoffViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Navigation Service
        /// </summary>
        readonly INavigationService _navigationService;

        /// <summary>
        /// DateTransfer:
        /// </summary>
        DateTime _dateTransfer;

        /// <summary>
        /// Sets the DateTransfer. 
        /// </summary>
        /// <value>The DateTransfer.</value>
        public DateTime DateTransfer
        {
            get => _dateTransfer;
            set { _dateTransfer = value; }
        }

        /// <summary>
        /// minDateTransfer:
        /// </summary>
        DateTime _minDateTransfer;

        /// <summary>
        /// Sets the MinDateTransfer. 
        /// </summary>
        /// <value>The MinDateTransfer.</value>
        public DateTime MinDateTransfer
        {
            get => _minDateTransfer;
            set { _minDateTransfer = value; }
        }

        /// <summary>
        /// maxDateTransfer:
        /// </summary>
        DateTime _maxDateTransfer;
        /// <summary>
        /// Sets the MaxDateTransfer. 
        /// </summary>
        /// <value>The MaxDateTransfer.</value>
        public DateTime MaxDateTransfer { get => _maxDateTransfer; set => _maxDateTransfer = value; }
        /// <summary>
        /// requestPayoffEnabled:
        /// </summary>  
        bool _requestPayoffEnabled;

        /// <summary>
        /// Sets the RequestPayoffEnabled. 
        /// </summary>
        /// <value>The RequestPayoffEnabled.</value>
        public bool RequestPayoffEnabled
        {
            set
            {
                _requestPayoffEnabled = value;
            }
        }

        /// <summary>
        /// requestPayoffCommand:
        /// </summary>
        ICommand requestPayoffCommand;

        /// <summary>
        /// Sets the RequestPayoffCommand. 
        /// </summary>
        /// <value>The RequestPayoffCommand.</value>
        public ICommand RequestPayoffCommand
        {
            get => requestPayoffCommand;
            set => requestPayoffCommand = value;
        }
        #region "Methods"

        /// <summary>
        /// Payment:
        /// </summary>
        MakePaymentModel _payment;

        /// <summary>
        /// holidays:
        /// </summary>
        HolidayDates _holidays;
        /// <summary>
        /// bussinessCalendar:
        /// </summary>
        bool _bussinessCalendar;

        /// <summary>
        /// messageCenterApiHandler:
        /// </summary>
        readonly IMessageCenterApiHandler _messageCenterApiHandler;

        /// <summary>
        /// loadingService:
        /// </summary>
        readonly ILoadingService _loadingService;

        #region "Initialize"

        public LoanPayoffViewModel(INavigationService navigationService, IMessageCenterApiHandler messageCenterApiHandler, ILoadingService loadingService)
        {
            _navigationService = navigationService;
            _messageCenterApiHandler = messageCenterApiHandler;
            _loadingService = loadingService;
        }

        /// <summary>
        /// Used when the page builds the view model itself; it resolves the same three services
        /// from the app container.
        /// </summary>
        public LoanPayoffViewModel() : this(Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>(), Core.Utilities.Helpers.AppContainer.Instance.Resolve<IMessageCenterApiHandler>(), Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILoadingService>())
        {
        }

        /// <summary>
        /// With a non-empty query, "paymentData" and "holidaysItem" are both read without a key
        /// check. An empty query leaves _payment and _holidays as they were.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.Any())
            {
                _payment = JsonConvert.DeserializeObject<MakePaymentModel>(query["paymentData"]);
                _holidays = JsonConvert.DeserializeObject<HolidayDates>(query["holidaysItem"]);
            }
        }

        public sealed override void Initialize()
        {
            // Passes _payment into a method that also writes to _payment, so paymentData and
            // _payment refer to the same object there.
            InitViewValues(_payment);
        }

        public sealed override void InitializeCommands()
        {
            DateTransferChangedCommand = new Command<DateChangedEventArgs>(OnDateTransferChanged);
            // The page closes only when the post returns true; a false result leaves the user on
            // it with the chosen date kept.
            RequestPayoffCommand = new Command(async () =>
            {
                if (await SubmitMessageRequest())
                    await _navigationService.GoBackAsync();
            });
        }


        /// <summary>
        /// dateTransferChangedCommand:
        /// </summary>
        ICommand dateTransferChangedCommand;

        /// <summary>
        /// Sets the DateTransferChangedCommand. 
        /// </summary>
        /// <value>The DateTransferChangedCommand.</value>
        public ICommand DateTransferChangedCommand
        { get => dateTransferChangedCommand; set => dateTransferChangedCommand = value; }

        private void OnDateTransferChanged(DateChangedEventArgs obj)
        {
            // Stores the picked date in the shared model first, so the label below and a later
            // payoff request both use it.
            _payment.TransferDate = obj.NewDate;
            // With the business-calendar flag set, the label shows the day
            // BusinessDaysManager.NextBusinessDay returns for this date and the query's holidays,
            // in the long month-day-year format. Otherwise it shows the model's DaysToPayoff text.
            if (_bussinessCalendar)
            {
                _payment.RemainingLitterals.DateTransferLabel = BusinessDaysManager.NextBusinessDay(_payment.TransferDate, _holidays).ToString(Core.Helpers.Constants.PreferencesConstant.LongMonthDayYearFormat_Key);
            }
            else
            {
                _payment.RemainingLitterals.DateTransferLabel = _payment.DaysToPayoff;
            }
        }

        /// <summary>
        /// Init the values
        /// </summary>
        private void InitViewValues(MakePaymentModel paymentData)
        {
            // Sets the payoff captions that replace the model's own labels before the page shows
            // them.
            _payment.RemainingLitterals.LabelAmount = Dictionary.Literals.Dashboard_RequestPayoff;
            _payment.TransferDate = paymentData.TransferDate;
            _payment.RemainingLitterals.DateTransferLabel = _payment.DaysToPayoff;
            _payment.RemainingLitterals.LabelDateTransfer = Dictionary.Labels.Dashboard_PayableLabel;
            _payment.RemainingLitterals.LabelToAccount = Dictionary.Labels.Dashboard_ToLabel;

            // Empties the amount, source label and source type. DateTransferLabel ends up null,
            // because this later assignment replaces the DaysToPayoff text set above.
            _payment.RemainingLitterals.Amount = String.Empty;
            _payment.RemainingLitterals.FromAccountLabel = String.Empty;
            _payment.RemainingLitterals.DateTransferLabel = null;
            _payment.RemainingLitterals.ToAccountLabel = PreferencesConstant.RemainingLoan_To_AccountLabel; 
            _payment.RemainingLitterals.FromAccountType = String.Empty;
            _payment.RemainingLitterals.ToAccountHelperLabel = BorrowPaymentConstants.BorrowPayment_Label_Card_Nickname;
        }
        #endregion

        #region "Request Payoff"

        /// <summary>
        /// Submits the message request.
        /// </summary>
        private async Task<bool> SubmitMessageRequest()
        {
            // The date is formatted with MonthDayYearSlashFormat and parsed back, so selectedDate
            // keeps only what that format holds. If parsing fails, TryParseExact leaves
            // selectedDate as DateTime.MinValue, and that value goes into the message.
            var date = _payment.TransferDate.ToString(PreferencesConstant.MonthDayYearSlashFormat_Key);
            DateTime selectedDate = new DateTime();
            DateTime.TryParseExact(date, PreferencesConstant.MonthDayYearSlashFormat_Key, null, System.Globalization.DateTimeStyles.None, out selectedDate);

            // The date enters the message through DateTime.ToString() with no format, so its text
            // follows the current culture. It sits alongside the payoff topic, subject and
            // description constants.
            var messageRequest = new MessageSend(MessagesConstant.MessageTopic_Payoff, MessagesConstant.BillPay_Payoff_RequestSubject, selectedDate.ToString(), MessagesConstant.BillPay_Payoff_RequestDescription);

            // Returns the post's own bool through the loading service wrapper, and that value
            // decides whether the request command closes the page.
            return await _loadingService.LoadingAsyncTask(_messageCenterApiHandler.PostDirectSecureMessage(messageRequest));
        }
        #endregion
        #endregion
    }
}
