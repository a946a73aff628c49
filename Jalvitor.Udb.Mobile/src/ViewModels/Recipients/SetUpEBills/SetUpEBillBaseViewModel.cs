/*
 * Gives the e-bill setup view models their shared state and their retry and error flow. The
 * constructor resolves the full-screen modal service, and subclasses call InitializeBaseCommands
 * to create the close, try-again and skip commands. TryAgain closes the current popup. It then
 * either goes to auto setup with the payee already in the model, or fetches the payee by vendor id
 * first. Failures go through ShowError, whose retry handler loops back into TryAgain. A
 * daily-maintenance error subscribes a one-shot handler to the modal service's TTL update, and
 * that handler returns the user to the payee list.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    public partial class SetUpEBillBaseViewModel : RecipientsBaseViewModel
    {
        /// <summary>
        /// These three commands stay null until a subclass calls InitializeBaseCommands.
        /// </summary>
        public ICommand CloseCommand { get; set; }
        public ICommand TryAgainCommand { get; set; }
        public ICommand SkipForNowCommand { get; set; }

        /// <summary>
        /// Resolved once in the constructor and shared with subclasses, which push their popovers
        /// through it.
        /// </summary>
        protected IFullScreenModalService _fullScreenModalService;
        /// <summary>
        /// Every error-display path sets this to true, and nothing shown here sets it back to
        /// false. The maintenance TTL handler reads it to decide whether to leave for the payee
        /// list.
        /// </summary>
        private bool _removeFullScreenError;
        /// <summary>
        /// This guard stops CheckEBillSucceeded from fetching the payee again while it is already
        /// doing so. It is cleared in a finally block, so a failed fetch cannot leave it set.
        /// </summary>
        private bool _isRefreshingPayeeInfo;

        public SetUpEBillBaseViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
            _fullScreenModalService = DependencyInjection.ViewModelLocator.Resolve<IFullScreenModalService>();
        }
        /// <summary>
        /// Subclasses build this from the query attributes. Almost every method here reads it
        /// without a null check.
        /// </summary>
        public SetUpEBillModel _SetUpEBillModel { get; set; }

        public void InitializeBaseCommands()
        {
            CloseCommand = CommandHelper.Create(CloseSetUpEbill);
            TryAgainCommand = CommandHelper.Create(TryAgain);
            SkipForNowCommand = CommandHelper.Create(SkipForNow);
        }

        #region Close

        private async Task CloseSetUpEbill()
        {
            await AppNavigation.PopModalAsync();
        }

        #endregion

        #region Try Again

        private async Task TryAgain()
        {
            // The error popup that offered the retry is closed before any new navigation starts.
            await PopupDialogService.ClosePopupPage();

            // On the add path, a payee already in the model goes straight to auto setup. With no
            // payee, it is first fetched by vendor id through GetEbillPayee.
            if (_SetUpEBillModel.IsAdd)
            {
                bool keepAfter = false;
                // keepAfter is true only on the recipient setup page when the modal service is
                // available. In that case RefreshPosition is also cleared before navigating.
                if (_SetUpEBillModel.IsRecipientSetupPage && _fullScreenModalService != null)
                {
                    _fullScreenModalService.RefreshPosition = false;
                    keepAfter = true;
                }

                await _SetUpEBillModel.Payee.Match(
                    payee => NavigateToAutoSetup(payee, _SetUpEBillModel.FI, _SetUpEBillModel.Owner,
                        _SetUpEBillModel.EBillingStatus, keepAfter),
                    async () => await GetEbillPayee(_SetUpEBillModel.VendorId));
            }
            else
            {
                bool keepAfter = false;
                if (_SetUpEBillModel.IsRecipientSetupPage && _fullScreenModalService != null)
                {
                    _fullScreenModalService.RefreshPosition = false;
                    keepAfter = true;
                }

                // GetEBillLoginStatus is async void. The navigation below therefore starts before
                // that request finishes, and TryAgain never sees its exceptions.
                GetEBillLoginStatus();
                // FirstOrDefault passes the default value when the model holds no payee.
                await NavigateToAutoSetup(_SetUpEBillModel.Payee.FirstOrDefault(), _SetUpEBillModel.FI,
                    _SetUpEBillModel.Owner, _SetUpEBillModel.EBillingStatus, keepAfter);
            }
        }


        private async Task GetPayeeInfo()
        {
            // The value from StartAnalyticsEvent has to go back to EndAnalyticsEvent so the two
            // calls pair up around the request.
            var viewModel = Analytics.StartAnalyticsEvent(
                AnalyticsEvent.FetchPayeeWebResource, AnalyticsEventName.EBill);

            var payeeTask = Api.PayeeApi.GetPayeeBy(_SetUpEBillModel.FI.ToString(),
                _SetUpEBillModel.Owner.CifNumber, _SetUpEBillModel.VendorId);
            var result = await payeeTask;

            Analytics.EndAnalyticsEvent(
                AnalyticsEvent.FetchPayeeWebResource, viewModel);

            // On success the payee goes to CheckEBillSucceeded. On failure the error modal offers
            // TryAgain as the retry.
            await result.Match(CheckEBillSucceeded, exception => ShowError(exception, async () => await TryAgain()));
        }

        #endregion

        #region Skip For Now

        private async Task SkipForNow()
        {
            await _fullScreenModalService.Close();
        }

        #endregion

        #region EBill Methods

        private async Task<bool> GetEbillPayee(string vendorId)
        {
            var payeeResult = await Api.PayeeApi.GetPayeeBy(_SetUpEBillModel.FI.ToString(),
                _SetUpEBillModel.Owner.CifNumber,
                vendorId);
            // If the fetched payee is a favorite, the flow is forced to the Add status; otherwise
            // the model's status is kept. Both branches return true, so the result does not tell
            // success from failure.
            return await payeeResult.Match(async r =>
            {
                var eBillStatus = r.IsFavorite
                    ? EBillsStatus.Add
                    : _SetUpEBillModel.EBillingStatus;
                await NavigateToAutoSetup(r, _SetUpEBillModel.FI, _SetUpEBillModel.Owner, eBillStatus);
                return true;
            }, async ex =>
            {
                await ShowError(ex, async () => await TryAgain());
                return true;
            });
        }

        private async void GetEBillLoginStatus()
        {
            var viewModel = Analytics.StartAnalyticsEvent(
                AnalyticsEvent.FetchEbillLoginStatusWebResource, AnalyticsEventName.EBill);
            var eBillLoginStatusResponse =
                await Api.PayeeApi.GetEBillLoginStatus(_SetUpEBillModel.FI, _SetUpEBillModel.Owner.CifNumber,
                    _SetUpEBillModel.AcctTran);

            Analytics.EndAnalyticsEvent(
                AnalyticsEvent.FetchEbillLoginStatusWebResource, viewModel);
        }

        private async Task VerifyAccountEBill()
        {
            var viewModel = Analytics.StartAnalyticsEvent(
                AnalyticsEvent.VerifyEbillWebResource, AnalyticsEventName.EBill);
            var verifyEBillResponse = await Api.PayeeApi.VerifyEBill(_SetUpEBillModel.FI, _SetUpEBillModel.Owner,
                _SetUpEBillModel.AcctTran);
            Analytics.EndAnalyticsEvent(
                AnalyticsEvent.VerifyEbillWebResource, viewModel);
            verifyEBillResponse.Match(CheckEBillLogin, async x => await ShowErrorAsync(x, async () => await TryAgain()));
        }

        /// <summary>
        /// The result is true when the flow has ended, either because the complete status succeeded
        /// or because an error was shown. It is false when the payee can take electronic delivery
        /// and the modal was just closed.
        /// </summary>
        private async Task<bool> CheckEBillSucceeded(Payee payee)
        {
            var status = _SetUpEBillModel.EBillingStatus;
            var isProcessFinish = false;
            // The flow is only complete when the service reports success and the status is
            // PayeeSetupComplete; that path fetches the payee again once, which runs this check
            // one more time without fetching again.
            if (payee.EBillsInfo.IsSucceeded && status == EBillsStatus.PayeeSetupComplete)
            {
                isProcessFinish = true;
                GetEBillLoginStatus();
                if (!_isRefreshingPayeeInfo)
                {
                    _isRefreshingPayeeInfo = true;
                    try
                    {
                        await GetPayeeInfo();
                    }
                    finally
                    {
                        _isRefreshingPayeeInfo = false;
                    }
                }
            }
            else
            {
                // The payee is converted with both arguments null just to read its e-bill delivery
                // flags and user message.
                var verifyResult = payee.ConvertToEBillPayee(null, null);
                var canDeliverElectronically = verifyResult.EBill.CanDeliverElectronically;
                // The flag is compared with == true, so a null value takes the error branch just
                // as false does.
                if (canDeliverElectronically == true)
                {
                    // Close is not awaited here, so the method returns while the modal is still
                    // closing.
                    _fullScreenModalService.Close();
                }
                else
                {
                    isProcessFinish = true;
                    await ShowError(new ExceptionResponse
                    {
                        Response = verifyResult.EBill.UserMessage.Message
                    }, async () => await TryAgain());
                }
            }

            return isProcessFinish;
        }

        private async Task CheckEBillLogin(VerifyEBillResponse verifyEBillResponse)
        {
            // A verified account on the VerifyEBill login process only updates the e-bill list for
            // Add and closes the popup. Any other process goes to the account selector. For Add it
            // opens as a full-screen popover; otherwise it opens as an app modal page. Both get
            // the same data.
            if (verifyEBillResponse.VerifyEBillAccount.IsAccountVerified)
            {
                if (_SetUpEBillModel.EbillLoginProcess == EbillLoginProcessess.VerifyEBill)
                {
                    if (_SetUpEBillModel.EBillingStatus == EBillsStatus.Add)
                    {
                        _fullScreenModalService.RefreshPosition = false;
                        EditEBillsList(EBillsStatus.Add, _SetUpEBillModel.Payee.FirstOrDefault());
                    }

                    await PopupDialogService.ClosePopupPage();
                }
                else
                {
                    if (_SetUpEBillModel.EBillingStatus == EBillsStatus.Add)
                        await _fullScreenModalService.PushAsync(PopoverPages.SetUpEBillAccountSelector,
                            new SetUpEBillAccountSelector
                            {
                                EBills = verifyEBillResponse.AccountInfoList,
                                FI = _SetUpEBillModel.FI,
                                Owner = _SetUpEBillModel.Owner,
                                AcctTran = _SetUpEBillModel.AcctTran,
                                Payee = _SetUpEBillModel.Payee.FirstOrDefault(),
                                EBillingStatus = _SetUpEBillModel.EBillingStatus,
                                IsMultipleAccounts = _SetUpEBillModel.IsMultipleAccounts
                            });
                    else
                        await AppNavigation.PushModalAsync(PrimaryPages.SetUpEBillAccountSelector,
                            new SetUpEBillAccountSelector
                            {
                                EBills = verifyEBillResponse.AccountInfoList,
                                FI = _SetUpEBillModel.FI,
                                Owner = _SetUpEBillModel.Owner,
                                AcctTran = _SetUpEBillModel.AcctTran,
                                Payee = _SetUpEBillModel.Payee.FirstOrDefault(),
                                EBillingStatus = _SetUpEBillModel.EBillingStatus,
                                IsMultipleAccounts = _SetUpEBillModel.IsMultipleAccounts
                            });
                }
            }
            else
            {
                // If the service sends no user message, the generic e-bill error text is used
                // instead.
                var description =
                    verifyEBillResponse.VerifyEBillAccount.UserMessage !=
                    null
                        ? verifyEBillResponse.VerifyEBillAccount.UserMessage.Message
                        : Strings.EBillErrorText;
                await ShowError(new ExceptionResponse
                {
                    Response = description
                }, async () => await TryAgain());
            }
        }

        /// <summary>
        /// Works like ShowError, but without first replacing responses that are not detailed.
        /// </summary>
        private async Task ShowErrorAsync(ExceptionResponse exception, Func<Task> tryAgainHandler, Func<Task> modalCloseHandle = null)
        {
            _removeFullScreenError = true;
            await PopupDialogService.ClosePopupPage();
            // The detail uses Response when it is present, or else ExceptionMessage. For example,
            // a null Response with ExceptionMessage "timeout" gives "<TechnicalDetailsText>:
            // timeout (500A) ".
            var detail = $"{Strings.TechnicalDetailsText}: {exception.Response ?? exception.ExceptionMessage} (500A) ";
            // Only the daily-maintenance error key gets the maintenance modal, and its description
            // is replaced with the detail text. Every other error gets the standard modal, which
            // offers the retry.
            if (exception.ToLocalData() is ExceptionResponseLocalData localExceptionData && localExceptionData.ErrorType is
                    Some<string> { Value: SeleErrorList.SeleDownDailyMaintenanceLocalizedKey })
            {
                localExceptionData.Description = detail;
                _fullScreenModalService.OnRemainingTtlUpdate += DailyMaintenanceError_OnRemainingTtlUpdate;
                await DetailsPopUpService.ShowDailyMaintenanceModal(localExceptionData);
            }
            else
            {
                await DetailsPopUpService.ShowModal(exception.ToLocalData(),
                    _fullScreenModalService,
                    async () => await tryAgainHandler());
            }

            // The error is tracked only after the modal call returns.
            await ExceptionHandlingService.Track(exception, detail);
        }

        private async Task ShowError(ExceptionResponse exception, Func<Task> tryAgainHandler, Func<Task> modalCloseHandle = null)
        {
            // A response that is not detailed is replaced by the generic bad-response text, with
            // each literal "\n" turned into a real newline. Its Response is then null, so the
            // detail falls back to ExceptionMessage.
            if (exception != null && exception.IsDetailedErrorResponse == false)
            {
                exception = new ExceptionResponse
                {
                    Message = Strings.DetailedErrorResponseBadResponseErrorText.Replace("\\n", "\n"),
                    ExceptionMessage = Strings.DetailedErrorResponseBadResponseErrorText.Replace("\\n", "\n"),
                };
            }
            _removeFullScreenError = true;
            await PopupDialogService.ClosePopupPage();
            var detail = $"{Strings.TechnicalDetailsText}: {exception.Response ?? exception.ExceptionMessage} (500A) ";

            if (exception.ToLocalData() is ExceptionResponseLocalData localExceptionData && localExceptionData.ErrorType is
                    Some<string> { Value: SeleErrorList.SeleDownDailyMaintenanceLocalizedKey })
            {
                localExceptionData.Description = detail;
                _fullScreenModalService.OnRemainingTtlUpdate += DailyMaintenanceError_OnRemainingTtlUpdate;
                await DetailsPopUpService.ShowDailyMaintenanceModal(localExceptionData);
            }
            else
            {
                await DetailsPopUpService.ShowModal(exception.ToLocalData(),
                    _fullScreenModalService,
                    async () => await tryAgainHandler());
            }

            await ExceptionHandlingService.Track(exception, detail);
        }

        /// <summary>
        /// Unlike the other overloads, this one shows the modal first and only then sets the flag
        /// and closes the popup.
        /// </summary>
        private async Task ShowError(string errorMessage, Func<Task> tryAgainHandler)
        {
            await DetailsPopUpService.ShowModal(new ExceptionResponseLocalData
            {
                ErrorType =
                    new Some<string> { Value = SeleErrorList.SeleDetailedResponseErrorLocalizedKey },
                Description = errorMessage
            }, _fullScreenModalService, tryAgainHandler);
            _removeFullScreenError = true;
            await PopupDialogService.ClosePopupPage();
        }

        /// <summary>
        /// Leaves the setup flow for the payee list and sends a MessagingCenter message named after
        /// PayeeListViewModel. Each RemovePage call removes the page just below the top of the
        /// stack, which needs at least two pages there. For example, with a stack [A, B, C] the
        /// count is 3, so index 1 (B) is removed.
        /// </summary>
        private async void GoToPayeeList()
        {
            if (_fullScreenModalService != null)
                _fullScreenModalService.CloseFard();
            // Off the payee list, the page is popped before the removal and the message is sent
            // last. On the payee list, the message is sent before the final pop.
            if (AppNavigation.CurrentPage != PrimaryPages.PayeeList)
            {
                await AppNavigation.PopPageAsync();
                Xamarin.Forms.Application.Current.MainPage.Navigation.RemovePage(Application.Current.MainPage
                    .Navigation
                    .NavigationStack[Application.Current.MainPage.Navigation.NavigationStack.Count - 2]);
                await AppNavigation.GoToAsync("..");
                MessagingCenter.Send(this, nameof(PayeeListViewModel));
            }
            else
            {
                Xamarin.Forms.Application.Current.MainPage.Navigation.RemovePage(Application.Current.MainPage
                    .Navigation
                    .NavigationStack[Application.Current.MainPage.Navigation.NavigationStack.Count - 2]);
                MessagingCenter.Send(this, nameof(PayeeListViewModel));
                await AppNavigation.PopPageAsync();
            }
        }

        private async Task ShowGenericErrorMessage()
        {
            // The retry goes straight to TryAgain, which closes the popup before starting again.
            await DetailsPopUpService.ShowModal(new ExceptionResponseLocalData
            {
                ErrorType =
                    new Some<string> { Value = SeleErrorList.SeleGenericResponseErrorLocalizedKey },
                Description = Strings.DetailedErrorResponseGenericResponseErrorText.Replace("\\n", "\n")
            }, _fullScreenModalService, TryAgain);
        }

        private void DailyMaintenanceError_OnRemainingTtlUpdate()
        {
            // Each maintenance error adds one subscription and each call removes one, so the
            // handler runs once for each error shown.
            _fullScreenModalService.OnRemainingTtlUpdate -= DailyMaintenanceError_OnRemainingTtlUpdate;
            if (!_removeFullScreenError) return;
            GoToPayeeList();
        }

        #endregion
    }
}
