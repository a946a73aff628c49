/*
 * Shows a bill payment for review and schedules it. The payment, email and recipient name arrive
 * through their properties, because ApplyQueryAttributes ignores the query. SchedulePaymentCommand
 * sends the payment through IPaymentApiHandler while a loading indicator is shown. It then shows
 * either an error dialog or a confirmation page that carries the confirmation value, email,
 * recipient name and amount. That page's Close runs CloseConfirmationAsync, which pops two modals
 * and returns to the recipients page.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Models.Payees;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;


#pragma warning disable CS4014 

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class ReviewPaymentViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        private BillPayPaymentInformation _paymentInformation;
        private string _email;
        private string _recipientName;
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly IPaymentApiHandler _paymentApiHandler;
        private readonly IPreferencesService _preferencesService;

        #endregion

        #region Properties

        public ICommand ClosePageCommand { get; set; }
        public ICommand SchedulePaymentCommand { get; set; }
        public BillPayPaymentInformation PaymentInformation 
        { 
            get => _paymentInformation;
            set { _paymentInformation = value; }
        }
        public string Email { get => _email; set => _email = value; }
        public string RecipientName {get => _recipientName; set => _recipientName = value; }

        #endregion

        #region Constructor
        public ReviewPaymentViewModel(INavigationService navigationService, ILoadingService loadingService,
        IPaymentApiHandler paymentApiHandler, IDialogService dialogService, IPreferencesService preferencesService, INightlyMaintenanceService nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _loadingService = loadingService;
            _paymentApiHandler = paymentApiHandler;
            _dialogService = dialogService;
            _preferencesService = preferencesService;
        }
        #endregion


        #region Commands

        #region Methods

        public override void InitializeCommands()
        {
            base.InitializeCommands();
            ClosePageCommand = new Command(async () => await _navigationService.PopModalAsync());
            SchedulePaymentCommand = new Command(async () =>
            {
                // While the loading service reports IsLoading, taps return without sending another
                // request.
                if (_loadingService.IsLoading)
                {
                    return;
                }
                _loadingService.ShowLoading(AppResources.loadingSchedulingPaymentText);
                var result = await _paymentApiHandler.ScheduleAPayment(_paymentInformation);
                // The indicator is hidden before the result is examined, so neither the dialog nor
                // the confirmation page appears over it.
                _loadingService.HideLoading();
                // Treated as failure when there is no result, no confirmation value, or any error
                // value, even when a confirmation value is also present; the back end's message is shown.
                if (result?.Item1 == null || result.Item2 != null)
                {
                    await _dialogService.DisplayErrorMessageAsync(result?.Item2 ?? AppResources.errorOccurredWhileRequestText);
                }
                else
                {
                    // The confirmation page receives Item1, the email, the recipient name and the
                    // amount, and its Close command is bound to CloseConfirmationAsync.
                    await _navigationService.PushModalAsync(new ConfirmScheduledPaymentPage(result.Item1, _email, _recipientName, _paymentInformation.Amount)
                    { Title = AppResources.confirmationText, CloseCommand = new Command(async () => await CloseConfirmationAsync()) });
                }
            });
        }

        /// <summary>
        /// The confirmation's Close: the confirmation and this review closed, and the payment form
        /// under them, back on the payees list the payment was started from.
        /// </summary>
        private async Task CloseConfirmationAsync()
        {
            // The two modals are popped first, so BackToAsync then works on the stack beneath
            // them.
            await _navigationService.PopModalAsync(2);
            await _navigationService.BackToAsync(nameof(Pages.Recipients.RecipientsPage), false);
        }

        #endregion

        /// <summary>
        /// The query is ignored. PaymentInformation, Email and RecipientName must be set through
        /// their properties before SchedulePaymentCommand runs, because it sends
        /// _paymentInformation and reads its Amount.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            
        }

        #endregion

    }
}
