/*
 * Runs the timed security-question step of credit score enrollment. ApplyQueryAttributes turns the
 * incoming JSON into a local question list, shows the first question and starts a one-second
 * countdown. The select, back and next commands move an index through that list and copy the
 * current options into QuestionsList for the view. They also cancel and restart the countdown
 * through the shared cancellation field. On the last question, Next sends every selected answer to
 * the credit score API. On success it returns to the root page and broadcasts enrollment;
 * otherwise it shows an error popup chosen from the reply text. A countdown that reaches zero
 * shows an expired-time popup instead.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Authentication;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.CreditScore;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Plan;
using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Models.Extensions;
using Jalvitor.Udb.Models.Historic;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    public sealed partial class CreditScoreEnrollQuestionsVerificationViewModel : BaseViewModel, IQueryAttributable
    {
        #region Services

        private readonly IProgressDialogService _progressDialogService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly INavigationService _navigationService;
        internal readonly ILoadingService _loadingService;
        private readonly ICreditScoreApiHandler _creditScoreApiHandler;
        internal readonly ICommandManager _commandManager;
        private readonly IDialogService _dialogService;
        #endregion

        #region fields
        private string _verificationQuestionNumber;
        private string _verificationQuestionText;
        private string _countDownLabel;
        private int _countSeconds;
        private ObservableCollection<FullScreenListItem> _questionsList;
        /// <summary>
        /// Zero-based index into listQuestionsModel of the question on screen. Next and Back move
        /// it by one, and every command reads the current question through it.
        /// </summary>
        int actualNumberQuestion = 0;
        /// <summary>
        /// Local copy of the questions, built in ApplyQueryAttributes. The selection flags on this
        /// list, not on QuestionsList, are what ValidationPage checks and what gets submitted.
        /// </summary>
        List<UdbQuestionDataGetIDVerificationModel> listQuestionsModel;
        /// <summary>
        /// Remaining countdown time, shared by every timer run. A restart continues from what is
        /// left rather than from the question's limit.
        /// </summary>
        TimeSpan TotalSeconds;
        string Time;
        UdbGetIDVerificationResponse questionResponse;
        private bool _isVisibleProgress;
        private bool _isEnableButtonNext = false;
        private int numberRequestCreditScoreQuestions;
        /// <summary>
        /// Source of the running countdown. StartTimerAsync replaces it on each start, and the
        /// commands cancel it to stop the current loop.
        /// </summary>
        private CancellationTokenSource cancellation;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly IErrorService _errorService;
        /// <summary>
        /// Records how the page is being left. OnDisappearing stops the countdown only for Cancel;
        /// the Back and Next values are stored but not checked there.
        /// </summary>
        private string dialogResult;
        private bool IsPlanRefreshRequired;

        #endregion
        /// <summary>
        /// Set by ValidationPage and set to false by Next after submitting. NextCommand's
        /// can-execute reads it.
        /// </summary>
        public bool IsEnableButtonNext
        {
            get => _isEnableButtonNext;
            set => SetProperty(ref _isEnableButtonNext, value);
        }

        public bool IsVisibleProgress
        {
            get => _isVisibleProgress;
            set => SetProperty(ref _isVisibleProgress, value);
        }

        /// <summary>
        /// What the view lists for the current question. It is rebuilt from listQuestionsModel on
        /// every move or selection, so edits to these items are not copied back to the stored
        /// options.
        /// </summary>
        public ObservableCollection<FullScreenListItem> QuestionsList
        {
            get => _questionsList;
            set => SetProperty(ref _questionsList, value);
        }
        public string VerificationQuestionText
        {
            get => _verificationQuestionText;
            set => SetProperty(ref _verificationQuestionText, value);
        }
        public string VerificationQuestionNumber
        {
            get => _verificationQuestionNumber;
            set => SetProperty(ref _verificationQuestionNumber, value);
        }


        /// <summary>
        /// Shows the whole seconds left, e.g. "You have 59 seconds to answer" after one tick from
        /// 60.
        /// </summary>
        public string CountDownLabel
        {
            get => _countDownLabel;
            set => SetProperty(ref _countDownLabel, value);
        }

        #region Commands

        private ICommand _selectAnswerCommand;

        public ICommand SelectAnswerCommand
        {
            get => _selectAnswerCommand;
            set => SetProperty(ref _selectAnswerCommand, value);
        }

        private ICommand _closePageCommand;
        public ICommand ClosePageCommand
        {
            get => _closePageCommand;
            set => SetProperty(ref _closePageCommand, value);
        }        

        private ICommand _backCommand;
        public ICommand BackCommand
        {
            get => _backCommand;
            set => SetProperty(ref _backCommand, value);
        }

        private ICommand _nextCommand;
        public ICommand NextCommand
        {
            get => _nextCommand;
            set => SetProperty(ref _nextCommand, value);
        }

        #endregion
        #region Constructor

        public CreditScoreEnrollQuestionsVerificationViewModel(

            INavigationService navigationService,
            ILoadingService loadingService,
            ICommandManager commandManager,
            ICreditScoreApiHandler creditScoreApiHandler,
            IDialogService dialogService,
            IPreferencesService preferencesService,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IProgressDialogService progressDialogService,
            IHistoricServiceApiHandler historicServiceApiHandler,
            IErrorService errorService

)
        {

            _navigationService = navigationService;
            _loadingService = loadingService;
            _commandManager = commandManager;
            _creditScoreApiHandler = creditScoreApiHandler;

            _preferencesService = preferencesService;
            _dialogService = dialogService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _progressDialogService = progressDialogService;
            _historicServiceApiHandler = historicServiceApiHandler;
            _errorService = errorService;
        }

        /// <summary>
        /// Only a bool parameter is read. True marks the page as cancelled, so leaving it stops the
        /// countdown in OnDisappearing; false or any other type changes nothing.
        /// </summary>
        public sealed override void OnNavigating<TParam>(TParam parameter)
        {
            if (parameter != null && parameter is bool)
            {
                bool server = (bool)(parameter as object);
                if (server)
                {
                    dialogResult = "Cancel";
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only loads the stored request count. The questions themselves arrive through
        /// ApplyQueryAttributes.
        /// </summary>
        public sealed override void Initialize()
        {

            _loadingService.StartLoading(async () =>
            {
                GetNumberRequestCreditScorequestions();


            });

        }

        /// <summary>
        /// Stops the countdown when the page leaves in the Cancel state, so no expired-time popup
        /// appears after the page is gone.
        /// </summary>
        public sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            if (!string.IsNullOrWhiteSpace(dialogResult) && dialogResult == "Cancel")
            {
                if (cancellation != null)
                {

                    cancellation.Cancel();

                }
                
            }
        }

        public sealed override void InitializeCommands()
        {
            // Tapping an option marks it and clears the others on the stored question.
            // QuestionsList is then rebuilt from the stored options so the view shows the new
            // state.
            SelectAnswerCommand = new AsyncCommand<object>(async (answer) =>
            {
                try
                {


                    // Options are matched by Id against the tapped item and every other option is
                    // cleared. At most one option per question stays selected unless Ids repeat.
                    foreach (UdbAnswerOptionModel ansOpt in listQuestionsModel[actualNumberQuestion].AnswerOptions)
                    {
                        if (ansOpt.Id == (answer as FullScreenListItem).Id)
                        {
                            // This question-level flag is set only here and never cleared, so it
                            // stays true after the first choice.
                            listQuestionsModel[actualNumberQuestion].IsSelected = true;
                            (answer as FullScreenListItem).IsSelected = true;
                            ansOpt.IsSelected = true;
                        }
                        else
                        {
                            ansOpt.IsSelected = false;

                        }
                    }

                    QuestionsList.Clear();

                    listQuestionsModel[actualNumberQuestion].AnswerOptions.ForEach(x =>
                    {
                        QuestionsList.Add(new FullScreenListItem()
                        {
                            Id = x.Id,
                            Value = x.Value,
                            IsSelected = x.IsSelected,
                            Label = x.Label
                        });
                    });

                    // The running countdown is cancelled before StartTimer replaces the
                    // cancellation field. TotalSeconds is not reset, so the new loop continues
                    // from the time left.
                    cancellation.Cancel();
                    Time = string.Empty;
                    CountDownLabel = string.Empty;
                    StartTimer();
                    ValidationPage();
                }
                catch (Exception ex)
                {

                    throw ex;
                }

            }, (answer) =>
            {

                // An option that is already selected can't be tapped again. A parameter that is
                // not a FullScreenListItem disables the command.
                var _answer = (answer as FullScreenListItem);
                return _answer != null && _answer.IsSelected == false;
            });

            // On the first question, Back leaves for the identity verification page. On any other
            // question it shows the previous one with its saved choice and restarts the countdown.
            BackCommand = new AsyncCommand(async () =>
            {
                try
                {
                    if (actualNumberQuestion == 0)
                    {
                        dialogResult = "Back";
                        // Cancelling before navigation keeps this page's countdown from raising
                        // its popup after the page is left.
                        cancellation.Cancel();
                        await _navigationService.NavigateAsync(CreditScoreEnrollIdentityVerificationPage.RouteName);
                    }
                    else
                    {
                        // Cancel must come first because StartTimer replaces the cancellation
                        // field with a new source. Otherwise the old loop would keep running with
                        // no reference left to stop it.
                        cancellation.Cancel();
                        StartTimer();



                        actualNumberQuestion = actualNumberQuestion - 1;
                        // The numbers come from the question model, not from the index, e.g.
                        // "Question 2 of 5".
                        VerificationQuestionNumber = "Question " + Convert.ToString(listQuestionsModel[actualNumberQuestion].QuestionNumber)
                    + " of " + Convert.ToString(listQuestionsModel[actualNumberQuestion].TotalNumberQuestion);
                        VerificationQuestionText = listQuestionsModel[actualNumberQuestion].QuestionText;

                        QuestionsList.Clear();

                        listQuestionsModel[actualNumberQuestion].AnswerOptions.ForEach(x =>
                        {
                            QuestionsList.Add(new FullScreenListItem()
                            {
                                Id = x.Id,
                                Value = x.Value,
                                IsSelected = x.IsSelected,
                                Label = x.Label
                            });
                        });

                        // Re-checks Next for the previous question, which is enabled when that
                        // question kept an earlier answer.
                        ValidationPage();
                    }



                }
                catch (Exception ex)
                {

                    throw ex;
                }

            });

            // Cancel is recorded before closing so OnDisappearing also treats this exit as a
            // cancel.
            ClosePageCommand = new AsyncCommand(async () =>
            {
                try
                {
                    dialogResult = "Cancel";
                    cancellation.Cancel();
                    await _navigationService.NavigateCloseAsync();
                }
                catch (Exception ex)
                {

                    throw ex;
                }

            });

            // Next is enabled only while IsEnableButtonNext is true, that is, when the current
            // question has a selected option.
            NextCommand = new AsyncCommand(async () =>
            {
               
                // With 5 questions, index 4 satisfies 4 + 1 == 5 and submits; indexes 0 to 3
                // advance instead.
                if (listQuestionsModel != null && actualNumberQuestion + 1 == listQuestionsModel.Count)
                {
                    cancellation?.Cancel();
                    // The loading call is not awaited, so the line below disables Next while the
                    // submission may still be running.
                    _loadingService.StartLoading(async () =>
                    {
                        await UpdateNumberRequestCreditScoreQuestions();
                    });
                        IsEnableButtonNext = false;


                }
                else
                {
                    // Advancing shows the next stored question with any earlier choice, then
                    // re-checks Next for it.
                    dialogResult = "Next";

                    actualNumberQuestion = actualNumberQuestion + 1;
                    VerificationQuestionNumber = "Question " + Convert.ToString(listQuestionsModel[actualNumberQuestion].QuestionNumber) + " of " + Convert.ToString(listQuestionsModel[actualNumberQuestion].TotalNumberQuestion);
                    VerificationQuestionText = listQuestionsModel[actualNumberQuestion].QuestionText;

                    QuestionsList.Clear();

                    listQuestionsModel[actualNumberQuestion].AnswerOptions.ForEach(x =>
                    {
                        QuestionsList.Add(new FullScreenListItem()
                        {
                            Id = x.Id,
                            Value = x.Value,
                            IsSelected = x.IsSelected,
                            Label = x.Label
                        });
                    });

                    ValidationPage();
                    // The countdown is cancelled here without a restart. After moving forward, no
                    // timer runs until an answer is selected or Back is used.
                    cancellation.Cancel();
                }

            }, _ =>
            {
                return IsEnableButtonNext == true;
            });
        }
        /// <summary>
        /// Because this is async void, it returns at the first await, so the calling command
        /// continues while the countdown loops. Stopping the loop goes through the linked source
        /// that StartTimerAsync stores in cancellation.
        /// </summary>
        private async void StartTimer()
        {
            var cts = new CancellationTokenSource();

            await this.StartTimerAsync(cts.Token);
        }

        /// <summary>
        /// Uses 0 when the preference key is absent.
        /// </summary>
        private void GetNumberRequestCreditScorequestions()
        {
            numberRequestCreditScoreQuestions = _preferencesService.GetValue("NumberQuestionResquestCreditScore", 0);
        }

        /// <summary>
        /// Builds one answer per stored question from its question id, set id and selected option
        /// Id. It sends them with PutCreditScoreHttp, logs a metric, then handles the reply.
        /// </summary>
        private async Task UpdateNumberRequestCreditScoreQuestions()
        {
            try
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                List<QuestionAnswer> questionAnswerList = new List<QuestionAnswer>();
                foreach (UdbQuestionDataGetIDVerificationModel question in listQuestionsModel)
                {
                    QuestionAnswer data = new QuestionAnswer();
                    data.questionId = question.QuestionId;
                    // If a question has no selected option, FirstOrDefault yields null and reading
                    // Id throws. Control then goes to the general error popup in the catch below.
                    data.labelValue = question.AnswerOptions.Where(x => x.IsSelected == true).FirstOrDefault().Id;
                    data.questionSetId = question.QuestionSetId;
                    questionAnswerList.Add(data);

                }
                ResponseAnswerVerificationCreditScore responseCreditScore = new ResponseAnswerVerificationCreditScore();
                responseCreditScore.questionAnswer = questionAnswerList;

                var loginRequestResult = await _creditScoreApiHandler.PutCreditScoreHttp(responseCreditScore);
                // Runs after every submission, successful or not. The task is not awaited, so the
                // handling below does not wait for it.
                LogErrorMetricGetCreditScore();
                if (loginRequestResult.Success)
                {
                    // The back end enrols the member whose answers match: the flow ends on the page
                    // that opened it.
                    await _navigationService.PopToRootAsync();
                    MessagingCenter.Send(this, CreditScoreEventTriggerConstants.EnrolledCreditScoreEvnType);
                }
                else
                {
                    // Attempts-exceeded replies are recognised by their text. The description is
                    // cut just before "times" and a fixed ending is added. For example, "You have
                    // tried 3 times, more than allowed" becomes "You have tried 3 times for the
                    // current day."
                    if (loginRequestResult.Description.Contains("You have tried") && loginRequestResult.Description.Contains("allowed"))
                    {
                        // If "times" is absent, IndexOf returns -1 and Substring throws
                        // ArgumentOutOfRangeException. That ends in the general error popup, and
                        // the same holds for the cut in the next case.
                        string description = loginRequestResult.Description.Substring(0, loginRequestResult.Description.IndexOf("times"));
                        var navigationDataToErrorPopup = new ErrorPopUpParameters(
                              description + "times for the current day.","Try again tomorrow.", btnCloseTopCorner: true, btnClosebutton: false);
                        // Both text-matched cases share the GetCreditScoreNumberAttemptsExceed
                        // tag; other reply failures use GetCreditScoreErrorProcess.
                        navigationDataToErrorPopup.dialogResult = "GetCreditScoreNumberAttemptsExceed";
                        await _navigationService.PushPopupAsync(ErrorPopUp.RouteName, navigationDataToErrorPopup);

                    }
                    else
                    {
                        // Second text case: the same cut at "times", but under a fixed title about
                        // not receiving the score. Only the top-corner close is offered.
                        if(loginRequestResult.Description.Contains("you will not be able to receive your credit score"))
                        {

                            string description = loginRequestResult.Description.Substring(0, loginRequestResult.Description.IndexOf("times"));
                            var navigationDataToErrorPopup = new ErrorPopUpParameters(
                                  "This time, you will not be able to receive your credit score",

                                  description + "times for the current day.", "Try again tomorrow.", btnCloseTopCorner: true, btnClosebutton: false
                                 );
                            navigationDataToErrorPopup.dialogResult = "GetCreditScoreNumberAttemptsExceed";
                            await _navigationService.PushPopupAsync(ErrorPopUp.RouteName, navigationDataToErrorPopup);

                        }
                        else
                        {
                            // Any other failed reply shows the server's own title and description,
                            // with neither close button enabled.
                            var navigationDataToErrorPopup = new ErrorPopUpParameters(
                           loginRequestResult.Title, loginRequestResult.Description, btnCloseTopCorner: false, btnClosebutton: false);
                            navigationDataToErrorPopup.dialogResult = "GetCreditScoreErrorProcess";
                            await _navigationService.PushPopupAsync(ErrorPopUp.RouteName, navigationDataToErrorPopup);
                        }
                       
                      
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from building the answers, sending the request or parsing the
                // reply text ends here. It shows the shared generic messages and sets no
                // dialogResult tag.
                var navigationDataToErrorPopup = new ErrorPopUpParameters(
                            GlobalMessageHandling.ErrorMessage, GlobalMessageHandling.GeneralErrorDetailsMessage, btnCloseTopCorner: false, btnClosebutton: false);
                await _navigationService.PushPopupAsync(ErrorPopUp.RouteName, navigationDataToErrorPopup);
            }

        }

        /// <summary>
        /// Data is deserialized only when QuestionResponse parses as true; it then becomes a fresh
        /// question list that replaces any earlier one. Data must be present in that case, since it
        /// is read through the indexer.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)

        {

          
                if (query.ContainsKey("QuestionResponse") && bool.TryParse(query["QuestionResponse"], out var result) && result)
                {
                      questionResponse = JsonConvert.DeserializeObject<UdbGetIDVerificationResponse>(query["Data"]);

                        listQuestionsModel = new List<UdbQuestionDataGetIDVerificationModel>();
                        // Each question and option is copied with every selection flag false, so a
                        // new set always starts unanswered.
                        questionResponse.QuestionList.ForEach(question =>
                        {

                            UdbQuestionDataGetIDVerificationModel model = new UdbQuestionDataGetIDVerificationModel();

                            model.QuestionId = question.QuestionId;
                            model.QuestionSetId = question.QuestionSetId;
                            model.QuestionNumber = question.QuestionNumber;

                            model.IsSelected = false;
                            model.QuestionText = question.QuestionText;
                            model.TotalNumberQuestion = question.TotalNumberQuestion;
                            model.SecondsToExpire = question.SecondsToExpire;
                            // Questions without a positive SecondsToExpire leave the countdown
                            // untouched. Otherwise each one overwrites it, so the last positive
                            // limit in the list sets the shared countdown. For 90 seconds, Time
                            // becomes 0:00:01:30 and the label reads "You have 90 seconds to
                            // answer".
                            if(question.SecondsToExpire > 0)
                            {
                                TotalSeconds = new TimeSpan(0, 0, question.SecondsToExpire);
                                Time = string.Format(@"{0:d\:hh\:mm\:ss}", TotalSeconds);
                                CountDownLabel = "You have " + question.SecondsToExpire + " seconds to answer";
                            }
                        

                            model.AnswerOptions = new List<UdbAnswerOptionModel>();

                            question.AnswerOptions.ForEach(x =>
                            {
                                UdbAnswerOptionModel option = new UdbAnswerOptionModel();
                                option.Id = x.Id;
                                option.IsSelected = false;
                                option.Label = x.Label;
                                option.Value = x.Value;
                                model.AnswerOptions.Add(option);

                            });


                            listQuestionsModel.Add(model);

                        });

                        // The first question is shown directly, so this indexing needs at least
                        // one question in the reply.
                        VerificationQuestionNumber = "Question " + Convert.ToString(listQuestionsModel[0].QuestionNumber) + " of " + Convert.ToString(listQuestionsModel[0].TotalNumberQuestion);
                        VerificationQuestionText = listQuestionsModel[0].QuestionText;

                        // A new collection is assigned here; the commands later clear and refill
                        // this same instance.
                        QuestionsList = new ObservableCollection<FullScreenListItem>();
                        listQuestionsModel[0].AnswerOptions.ForEach(x =>
                        {
                            QuestionsList.Add(new FullScreenListItem()
                            {
                                Id = x.Id,
                                Value = x.Value,
                                IsSelected = x.IsSelected,
                                Label = x.Label
                            });
                        });

                    // The countdown starts even when no question set a limit. With TotalSeconds at
                    // zero the loop is skipped and the expired-time popup shows at once.
                    StartTimer();
                }
        }

        /// <summary>
        /// Counts down once per second on a source linked to the given token. That source is stored
        /// in cancellation, so any command that cancels the field stops this loop.
        /// </summary>
        private async Task StartTimerAsync(CancellationToken token)
        {
            try
            {

                cancellation = CancellationTokenSource.CreateLinkedTokenSource(token);
                CancellationTokenSource cts = null;
                cts = cancellation;

                // The loop ends on its own only at zero. Cancelling makes Task.Delay throw, and
                // the empty catch below ends the run without the popup.
                while (TotalSeconds.TotalSeconds > 0)
                {
                    await Task.Delay(1000, cts.Token);
                    TotalSeconds = TotalSeconds.Add(new TimeSpan(0, 0, -1));
                    Time = string.Format(@"{0:d\:hh\:mm\:ss}", TotalSeconds);

                    CountDownLabel = "You have " + TotalSeconds.TotalSeconds + " seconds to answer";
                }

                cts.Cancel();

                // The message quotes the limit of the question on screen, which can differ from
                // the shared countdown that actually ran out.
                var navigationDataToErrorPopup = new ErrorPopUpParameters(
                "Expired Time!", "You have exceeded " +  listQuestionsModel[actualNumberQuestion].SecondsToExpire + " seconds for your responses.", btnCloseTopCorner: false, btnClosebutton: false);
                navigationDataToErrorPopup.dialogResult = "exceedSeconds";
                await _navigationService.PushPopupAsync(ErrorPopUp.RouteName, navigationDataToErrorPopup);
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Next is enabled when the stored current question has at least one selected option;
        /// QuestionsList is not consulted.
        /// </summary>
        private void ValidationPage()
        {
            if (listQuestionsModel[actualNumberQuestion].AnswerOptions.Where(x => x.IsSelected == true).Count() > 0)
            {
                IsEnableButtonNext = true;
            }
            else
            {
                IsEnableButtonNext = false;
            }
            // Next's button follows its command's state.
            (NextCommand as AsyncCommand)?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Records a low-impact credit score growth event with Action set to ERROR. Success stays
        /// true and the error fields are empty.
        /// </summary>
        private async Task LogErrorMetricGetCreditScore()
        {
            HistoricTransaction historicTransaction = new HistoricTransaction();
            historicTransaction.Success = true;
            historicTransaction.Screen = ScreenNames.CreditScoreEnrollPage;
            historicTransaction.ErrorCode = string.Empty;
            historicTransaction.ErrorMessage = string.Empty;
            historicTransaction.TransactionList = new List<Eventtransaction>();

            historicTransaction.TransactionList.Add(new Eventtransaction
            {
                Feature = Features.CREDIT_SCORE_GROWTH,
                Impact = Impact.LOW,
                Description = Commons.CREDIT_SCORE_GROWTH,
                Data = new Dictionary<string, string>()
                {
                        {HistoricMetricsKeyEvents.Action, ActionEvents.ERROR}
                }
            });

            await _historicServiceApiHandler.RegisterHistoricTransaction(historicTransaction);
        }

        #endregion
    }
}
