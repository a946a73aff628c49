/*
 * Starts credit score enrollment. Initialize sets the page title through MessagingCenter, then
 * records an access event with the historic service. Next asks the credit score API for security
 * questions and opens the questions page with them. Close leaves the flow.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Historic;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    public sealed class CreditScoreEnrollOverviewViewModel : BaseViewModel
    {
        #region members

        private ICommand _closePageCommand;
        public ICommand ClosePageCommand
        {
            get => _closePageCommand;
            set => SetProperty(ref _closePageCommand, value);
        }

        private ICommand _nextCommand;
        public ICommand NextCommand
        {
            get => _nextCommand;
            set => SetProperty(ref _nextCommand, value);
        }

        #endregion

        #region Services


        private readonly INavigationService _navigationService;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly ICreditScoreApiHandler _creditScoreApiHandler;

        #endregion

        #region Constructor

        public CreditScoreEnrollOverviewViewModel(
            INavigationService navigationService,
            IHistoricServiceApiHandler historicServiceApiHandler,
            ICreditScoreApiHandler creditScoreApiHandler)
        {
            _navigationService = navigationService;
            _historicServiceApiHandler = historicServiceApiHandler;
            _creditScoreApiHandler = creditScoreApiHandler;
        }

        #endregion

        #region Methods
        public sealed override void InitializeCommands()
        {

            // Runs on each tap. The user id comes from the shared UserManager claims and falls
            // back to 0 when any link in that chain is null, so the request goes out even without
            // a signed-in identity.
            NextCommand = new AsyncCommand(async () =>
            {
                // The questions page builds its questions from the set the back end asks (its query).
                var questions = await _creditScoreApiHandler.GetSecurityQuestionsAsync(Jalvitor.Udb.Mobile.Core.Models.Authentication.UserManager.Shared.DefaultEntity.Identity?.Backend?.AuthenticationInfo?.Claims?.UserId ?? 0)();
                // QuestionResponse is true because the questions view model reads Data only when
                // that key parses as true. It then uses only the QuestionList inside Data.
                await _navigationService.NavigateAsync(CreditScoreEnrollQuestionsVerificationPage.RouteName, new Dictionary<string, object> { ["QuestionResponse"] = true, ["Data"] = new { questions.QuestionList } });
            });

            ClosePageCommand = new AsyncCommand(async () =>
            {
                await _navigationService.NavigateCloseAsync();
            });
        }

        /// <summary>
        /// Declared async void because it overrides a void method. The title message is sent before
        /// the awaited log call, so the title is set even when logging is slow or fails.
        /// </summary>
        public sealed override async void Initialize()
        {
            var modelPage = new BaseScreensViewModel()
            {
                Title = @"Enroll score max",
            };

            MessagingCenter.Send(modelPage, BaseViewModelEvents.UpdateTitlePage);

            await LogCreditScoreMetric();
        }

        /// <summary>
        /// Records one low-impact access event for the credit score dashboard. The event is marked
        /// successful and its error code and message are empty.
        /// </summary>
        private async Task LogCreditScoreMetric()
        {
            HistoricTransaction historicTransaction = new HistoricTransaction();
            historicTransaction.Success = true;
            historicTransaction.Screen = ScreenNames.CreditScoreEnrollPage;
            historicTransaction.ErrorCode = string.Empty;
            historicTransaction.ErrorMessage = string.Empty;
            historicTransaction.TransactionList = new List<Eventtransaction>();

            historicTransaction.TransactionList.Add(new Eventtransaction
            {
                Feature = Features.CREDIT_SCORE,
                Impact = Impact.LOW,
                Description = Commons.CREDIT_SCORE,
                Data = new Dictionary<string, string>()
                {
                         {HistoricMetricsKeyEvents.Action, ActionEvents.ACCESS_TO},
                         {HistoricMetricsKeyEvents.Type,TypeEvents.DASHBOARD }
                }
            });

            var result = await _historicServiceApiHandler.RegisterHistoricTransaction(historicTransaction);
        }



        #endregion
    }
}
