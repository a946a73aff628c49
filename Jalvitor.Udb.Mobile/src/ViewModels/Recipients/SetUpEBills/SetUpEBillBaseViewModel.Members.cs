global using PayeeListViewModel = Jalvitor.Udb.Mobile.ViewModels.Recipients.RecipientsViewModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Mobile.Pages.Recipients;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    /// <summary>
    /// The e-bill set-up's frame as its steps call it: where the steps lead (the app's navigation),
    /// its popups (the app's dialogs), the timing of its calls, the payee calls (the recipients
    /// handler) and the texts (the text store by entry name).
    /// </summary>
    public partial class SetUpEBillBaseViewModel
    {
        protected SetUpEBillNavigation AppNavigation => new SetUpEBillNavigation(_navigationService);
        protected SetUpEBillPopups PopupDialogService => new SetUpEBillPopups(_navigationService);
        protected SetUpEBillPopups DetailsPopUpService => PopupDialogService;
        protected SetUpEBillPopups ExceptionHandlingService => PopupDialogService;
        protected SetUpEBillAnalytics Analytics => new SetUpEBillAnalytics();
        protected SetUpEBillApi Api => new SetUpEBillApi(ApiHandler);
        protected static SetUpEBillStrings Strings { get; } = new SetUpEBillStrings();

        /// <summary>
        /// Starts the e-bill set-up of the payee: a new add for the signed-in customer.
        /// </summary>
        public Task SetUpAsync(Payee payee)
        {
            _SetUpEBillModel = new SetUpEBillModel { IsAdd = true, Payee = payee, VendorId = payee.PayeeId.ToString(), EBillingStatus = EBillsStatus.Add };
            return NavigateToAutoSetup(payee, _SetUpEBillModel.FI, _SetUpEBillModel.Owner, EBillsStatus.Add);
        }

        /// <summary>
        /// The set-up of the payee's e-bills from its start: the back end opens an e-bill session
        /// for the payee and names the biller's web sites, the first step lists them.
        /// </summary>
        private async Task NavigateToAutoSetup(Payee payee, int fi, SetUpEBillOwner owner, EBillsStatus eBillingStatus, bool keepAfter = false)
        {
            var model = _SetUpEBillModel ?? new SetUpEBillModel();
            model.Payee = payee;
            model.FI = fi;
            model.Owner = owner;
            model.EBillingStatus = eBillingStatus;
            model.VendorId = payee?.PayeeId.ToString();
            _SetUpEBillModel = model;

            var verify = payee == null ? null : await ApiHandler.AddEBillAsync(payee.PayeeId);
            if (verify == null)
            {
                await ShowError(new ExceptionResponse { Response = Strings.EBillErrorText }, async () => await TryAgain());
                return;
            }

            model.AcctTran = verify.ManageEBillsSessionId;
            model.VerifyEBillResponse = verify;
            if (!keepAfter)
                _fullScreenModalService.RefreshPosition = true;
            await _fullScreenModalService.PushAsync(nameof(SetUpEBillWebSiteSelectorPage), SetupModelHelpers.ToQuery(model, verify.Sites?.FirstOrDefault()));
        }

        /// <summary>
        /// The payees' list kept by the app is read again, so it shows the e-bill's new state.
        /// </summary>
        private void EditEBillsList(EBillsStatus eBillingStatus, Payee payee)
        {
            _ = TryGetRecipients();
        }
    }

    /// <summary>
    /// The set-up's screens through the app's navigation: modal pages by route, with the set-up's
    /// state as their query.
    /// </summary>
    public sealed class SetUpEBillNavigation
    {
        private readonly INavigationService _navigationService;

        public SetUpEBillNavigation(INavigationService navigationService) => _navigationService = navigationService;

        public string CurrentPage => Shell.Current?.CurrentPage?.GetType().Name;

        public Task PopModalAsync() => _navigationService.PopModalAsync();

        public Task PushModalAsync(string page, object parameter)
            => _navigationService.NavigateToModalAsync(page, parameter as IDictionary<string, string>
                ?? new Dictionary<string, string> { [parameter.GetType().Name] = Newtonsoft.Json.JsonConvert.SerializeObject(parameter) });

        public Task PopPageAsync() => _navigationService.PopPageAsync();

        public Task GoToAsync(string route) => _navigationService.GoToAsync(route);
    }

    /// <summary>
    /// The set-up's popups: an error with its retry, the daily maintenance notice, and the error
    /// recorded with the app's error service.
    /// </summary>
    public sealed class SetUpEBillPopups
    {
        private readonly INavigationService _navigationService;

        public SetUpEBillPopups(INavigationService navigationService) => _navigationService = navigationService;

        public async Task ClosePopupPage() => await _navigationService.ClosePopupsAsync();

        /// <summary>
        /// Shows the error; its try-again button runs the retry.
        /// </summary>
        public async Task ShowModal(ExceptionResponseLocalData data, IFullScreenModalService modalService, Func<Task> tryAgain)
        {
            if (await _navigationService.DisplayAlertAsync(TextResources.SetUpEBillCommonHeaderError1, data?.Description, TextResources.SetUpEBillCommonHeaderTryAgain, Constant.Cancel) && tryAgain != null)
                await tryAgain();
        }

        public Task ShowDailyMaintenanceModal(ExceptionResponseLocalData data)
            => _navigationService.DisplayAlert(TextResources.SetUpEBillCommonHeaderError1, data?.Description, Constant.Ok);

        public Task Track(ExceptionResponse exception, string detail)
        {
            // A refusal the set-up tells by its text alone is recorded by that text (no failure is no error to report).
            DependencyInjection.ViewModelLocator.Resolve<IErrorService>().TrackError(exception?.Exception ?? new Exception(detail), false, detail);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The time each set-up call takes, through the app's analytics.
    /// </summary>
    public sealed class SetUpEBillAnalytics
    {
        private static IAnalyticService Service => DependencyInjection.ViewModelLocator.Resolve<IAnalyticService>();

        public Stopwatch StartAnalyticsEvent(AnalyticsEvent analyticsEvent, AnalyticsEventName eventName) => Service.StartTimer();

        public void EndAnalyticsEvent(AnalyticsEvent analyticsEvent, Stopwatch stopwatch) => Service.StopTimer(stopwatch, analyticsEvent.ToString());
    }

    /// <summary>
    /// The set-up's payee calls, each answer with its error (SetUpEBillResult).
    /// </summary>
    public sealed class SetUpEBillApi
    {
        public SetUpEBillApi(Core.Interfaces.Helpers.Api.IRecipientsApiHandler handler) => PayeeApi = new SetUpEBillPayeeApi(handler);

        public SetUpEBillPayeeApi PayeeApi { get; }
    }

    public sealed class SetUpEBillPayeeApi
    {
        private readonly Core.Interfaces.Helpers.Api.IRecipientsApiHandler _handler;

        public SetUpEBillPayeeApi(Core.Interfaces.Helpers.Api.IRecipientsApiHandler handler) => _handler = handler;

        /// <summary>
        /// The customer's payee of the id (the vendor id), read from the back end.
        /// </summary>
        public async Task<SetUpEBillResult<Payee>> GetPayeeBy(string fi, string cifNumber, string vendorId)
        {
            var payees = await _handler.GetRecipientsFunction()() ?? new List<Payee>();
            var payee = payees.FirstOrDefault(p => p.PayeeId.ToString() == vendorId);
            return payee != null ? new SetUpEBillResult<Payee> { Value = payee }
                : new SetUpEBillResult<Payee> { Error = new ExceptionResponse { Response = SetUpEBillBaseViewModel.ErrorText } };
        }

        /// <summary>
        /// The state of the e-bill session's login (its id is the set-up's AcctTran).
        /// </summary>
        public async Task<SetUpEBillResult<EBillLoginStatusResponse>> GetEBillLoginStatus(int fi, string cifNumber, string acctTran)
        {
            var (status, error) = await _handler.CheckEBillLoginStatusAsync(acctTran);
            return new SetUpEBillResult<EBillLoginStatusResponse> { Value = status, Error = error };
        }

        /// <summary>
        /// Whether the session's login is through, with the biller's accounts it reached.
        /// </summary>
        public async Task<SetUpEBillResult<VerifyEBillResponse>> VerifyEBill(int fi, SetUpEBillOwner owner, string acctTran)
        {
            var (status, error) = await _handler.CheckEBillLoginStatusAsync(acctTran);
            return new SetUpEBillResult<VerifyEBillResponse>
            {
                Error = error,
                Value = status == null ? null : new VerifyEBillResponse
                {
                    ManageEBillsSessionId = status.ManageEBillsSessionId ?? acctTran,
                    FurtherActionRequired = status.FurtherActionRequired,
                    Credentials = status.Credentials,
                    AccountInfoList = status.EBillsAccounts,
                    RequestId = status.RequestId,
                    Timestamp = status.Timestamp
                }
            };
        }
    }

    /// <summary>
    /// An answer of the back end, or its error: Match runs the first handler with the answer, the
    /// second with the error.
    /// </summary>
    public sealed class SetUpEBillResult<T>
    {
        public T Value { get; set; }
        public ExceptionResponse Error { get; set; }

        public TResult Match<TResult>(Func<T, TResult> some, Func<ExceptionResponse, TResult> error)
            => Error == null && Value != null ? some(Value) : error(Error ?? new ExceptionResponse { Response = SetUpEBillBaseViewModel.ErrorText });
    }

    /// <summary>
    /// The set-up's texts, read from the text store by entry name (null while the store has none).
    /// </summary>
    public sealed class SetUpEBillStrings
    {
        private static string Get(string name) => TextResources.ResourceManager.GetString(name, TextResources.Culture);

        public string EBillErrorText => Get(nameof(EBillErrorText));
        public string TechnicalDetailsText => Get(nameof(TechnicalDetailsText));
        public string DetailedErrorResponseBadResponseErrorText => Get(nameof(DetailedErrorResponseBadResponseErrorText));
        public string DetailedErrorResponseGenericResponseErrorText => Get(nameof(DetailedErrorResponseGenericResponseErrorText));
    }

    public partial class SetUpEBillBaseViewModel
    {
        internal static string ErrorText => Strings.EBillErrorText;
    }
}

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The set-up's screens by the routes of their pages.
    /// </summary>
    public static class PrimaryPages
    {
        public const string SetUpEBillAccountSelector = nameof(Jalvitor.Udb.Mobile.Pages.Recipients.SetUpEBillAccountSelectorPage);
        public const string PayeeList = nameof(Jalvitor.Udb.Mobile.Pages.Recipients.RecipientsPage);
    }

    public static class PopoverPages
    {
        public const string SetUpEBillAccountSelector = nameof(Jalvitor.Udb.Mobile.Pages.Recipients.SetUpEBillAccountSelectorPage);
        public const string ManageEBills = nameof(Jalvitor.Udb.Mobile.Pages.Recipients.ManageEBillsDetailsPage);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    public enum AnalyticsEvent
    {
        FetchPayeeWebResource,
        FetchEbillLoginStatusWebResource,
        VerifyEbillWebResource
    }

    public enum AnalyticsEventName
    {
        EBill
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Response
{
    /// <summary>
    /// A value that is there (the set-up's errors name their kind with it).
    /// </summary>
    public sealed class Some<T>
    {
        public T Value { get; set; }
    }

    /// <summary>
    /// An error as the set-up's popups show it: its kind (a SeleErrorList key) and its text.
    /// </summary>
    public sealed class ExceptionResponseLocalData
    {
        public object ErrorType { get; set; }
        public string Description { get; set; }
    }

    public static class SeleErrorList
    {
        public const string SeleDownDailyMaintenanceLocalizedKey = nameof(SeleDownDailyMaintenanceLocalizedKey);
        public const string SeleDetailedResponseErrorLocalizedKey = nameof(SeleDetailedResponseErrorLocalizedKey);
        public const string SeleGenericResponseErrorLocalizedKey = nameof(SeleGenericResponseErrorLocalizedKey);
    }

    public static class ExceptionResponseLocalDataExtensions
    {
        /// <summary>
        /// The error's kind: the daily maintenance when the service is down (503), a detailed one
        /// when the back end said why, else a generic one; its text is the answer's.
        /// </summary>
        public static ExceptionResponseLocalData ToLocalData(this ExceptionResponse exception) => new ExceptionResponseLocalData
        {
            ErrorType = new Some<string>
            {
                Value = exception?.HttpStatusCode == 503 ? SeleErrorList.SeleDownDailyMaintenanceLocalizedKey
                    : exception?.IsDetailedErrorResponse != false && (exception?.Response ?? exception?.ExceptionMessage) != null ? SeleErrorList.SeleDetailedResponseErrorLocalizedKey
                    : SeleErrorList.SeleGenericResponseErrorLocalizedKey
            },
            Description = exception?.Response ?? exception?.ExceptionMessage
        };
    }
}

namespace Jalvitor.Udb.Mobile.Extensions
{
    /// <summary>
    /// A set-up's payee as an optional value: Match runs the first handler when there is one, the
    /// second when there is none; and the payee checked for e-bills.
    /// </summary>
    public static class SetUpEBillPayeeExtensions
    {
        public static Task Match(this Payee payee, Func<Payee, Task> some, Func<Task> none) => payee != null ? some(payee) : none();

        public static Payee FirstOrDefault(this Payee payee) => payee;

        /// <summary>
        /// Whether the payee's biller sends it e-bills, with the back end's message when not.
        /// </summary>
        public static EBillPayeeVerification ConvertToEBillPayee(this Payee payee, VerifyEBillResponse verifyEBillResponse, EBillLoginStatusResponse loginStatusResponse)
            => new EBillPayeeVerification
            {
                EBill = new EBillDelivery
                {
                    CanDeliverElectronically = payee?.EBillsStatusSpecified,
                    UserMessage = new EBillUserMessage { Message = verifyEBillResponse?.UserMessage ?? Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills.SetUpEBillBaseViewModel.ErrorText }
                }
            };
    }

    public sealed class EBillPayeeVerification
    {
        public EBillDelivery EBill { get; set; }
    }

    public sealed class EBillDelivery
    {
        public bool? CanDeliverElectronically { get; set; }
        public EBillUserMessage UserMessage { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The set-up's commands: each runs its task (an async command).
    /// </summary>
    public static class CommandHelper
    {
        public static System.Windows.Input.ICommand Create(Func<Task> execute) => new Xamarin.CommunityToolkit.ObjectModel.AsyncCommand(execute);
    }
}
