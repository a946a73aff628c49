using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The risk questions screen's members its other half calls: the investment profile kept in
    /// the cache, the questions built from the session's risk questions, the display name of an
    /// answer, and the error's handling.
    /// </summary>
    public sealed partial class RiskQuestionsViewModel
    {
        /// <summary>The investment profile kept in the cache, under its type's name.</summary>
        private CachingDataModel CachingDataModel
            => new CachingDataModel(_cacheService.GetValue<InvestmentProfileResponseDataModel>(nameof(InvestmentProfileResponseDataModel)));

        /// <summary>Whether the investment profile is kept.</summary>
        private bool CachingIsExists => CachingDataModel.Value != null;

        /// <summary>The forward flow: the screen was not opened for a returning customer.</summary>
        private bool IsForwardFlow => !string.Equals(_attributeParameter, QueryPropertiesName.ReturningCustomer, StringComparison.OrdinalIgnoreCase);

        private string JsonSerializeParameter(object value) => JsonConvert.SerializeObject(value);

        /// <summary>The display name of the answer given to the question, none when it is not answered.</summary>
        private Task<string> GetQuestionDisplayName(List<ApplicationPortfolioAnswer> answers, string question)
            => Task.FromResult(answers?.FirstOrDefault(answer => answer.QuestionToken == question)?.AnswerDisplayName);

        /// <summary>
        /// The session's risk questions, the first one first, and their answers as the cards to choose
        /// from and as the answers to return.
        /// </summary>
        private Task GenerateQuestions(Guid applicationPortfolioGuid, bool isReturning)
        {
            _localStorageManager.ApplicationPortfolioGuid = applicationPortfolioGuid;
            riskActualQuestionsLst = new ObservableCollection<RiskQuestionAnswers>(_localStorageManager.ApplicationPortfolioRiskQuestion ?? new List<RiskQuestionAnswers>());
            lstRiskQuesAnsModel = ModelMapper.RiskQuesAnsModelMapper(riskActualQuestionsLst).ToList();
            lstRiskQuesAnsModel_Returning = lstRiskQuesAnsModel.ToList();
            RiskQuestionList ??= new ObservableCollection<JalvitorSelectorCardItem>();
            RiskQuestionSelected ??= new ObservableCollection<JalvitorSelectorCardItem>();
            lstIndex = 0;
            return Task.CompletedTask;
        }

        /// <summary>Reports the error of the step named.</summary>
        private Task ExceptionHandler(string source, Exception exception)
            => AppContainer.Instance.Resolve<IErrorService>().HandleError(exception, source);
    }

    /// <summary>The investment profile read from the cache, handed on as the type asked for.</summary>
    public sealed class CachingDataModel
    {
        public CachingDataModel(object value) => Value = value;

        public object Value { get; }

        public T ObtainTypedObject<T>() => (T)Value;
    }

    /// <summary>The screen types the risk questions screen is opened for, by its query's key.</summary>
    public static class QueryPropertiesName
    {
        public const string ScreenTypeQueryProperty = nameof(ScreenTypeQueryProperty);
        public const string ReturningCustomer = nameof(ReturningCustomer);
    }

    /// <summary>The screen cannot be built from what the cache keeps.</summary>
    public sealed class ScreenManagedException : Exception
    {
    }

    /// <summary>The risk questions' texts: the attributes in brackets given their values.</summary>
    public static class Concern
    {
        public static string ApplyAttributes(string displayName, string branchName, string text)
            => text?.Replace("[Display Name]", displayName ?? string.Empty).Replace("[Branch Name]", branchName ?? string.Empty);
    }

    /// <summary>The risk questions as the answers the screen's cards show.</summary>
    public static class ModelMapper
    {
        public static IEnumerable<RiskQuesAnsModel> RiskQuesAnsModelMapper(IEnumerable<RiskQuestionAnswers> questions)
            => questions.Select(question => new RiskQuesAnsModel { QuestionToken = question.question, AnswerToken = question.answer }).ToList();
    }

    /// <summary>The key of a risk answer's level: its name in capitals, words joined by underscores.</summary>
    public static class InvestmentExperienceHelper
    {
        public static string GetKeyRiskQuestionByName(string name) => name?.Trim().Replace(' ', '_').ToUpperInvariant();
    }

    /// <summary>Tells the enrollment's steps that one is reached, on the main thread.</summary>
    public static class Mediate
    {
        public static Task SendMessageAsync(IMainThreadService mainThreadService, int step)
        {
            mainThreadService.BeginInvokeOnMainThread(() => MessagingCenter.Send<object, int>(typeof(Mediate), nameof(Mediate), step));
            return Task.CompletedTask;
        }
    }

    /// <summary>The risk questions screen's calls on its collections and services.</summary>
    internal static class RiskQuestionsExtensions
    {
        /// <summary>Adds a card for each answer.</summary>
        public static void AddRange(this ObservableCollection<JalvitorSelectorCardItem> cards, IEnumerable<RiskQuesAnsModel> answers)
        {
            foreach (var answer in answers)
                cards.Add(new JalvitorSelectorCardItem { label = answer.label, ObjectReference = answer });
        }

        /// <summary>The questions whose answer is not among the answers given.</summary>
        public static IEnumerable<RiskQuestionAnswers> Except(this IEnumerable<RiskQuestionAnswers> questions, IEnumerable<RiskQuesAnsModel> answers)
            => questions.Where(question => !answers.Any(answer => answer != null && answer.Answer == question.answer)).ToList();

        /// <summary>Shows or hides the loading indicator.</summary>
        public static void ToggleLoadingIndicator(this ILoadingService loadingService, bool show)
            => _ = show ? loadingService.ShowLoadingAsync() : loadingService.DismissLoadingAsync();

        /// <summary>The generic error.</summary>
        public static Task SomethingWentWrongAsync(this ILoadingService loadingService)
            => AppContainer.Instance.Resolve<IErrorService>().HandleError();

        /// <summary>The generic error.</summary>
        public static Task ThereWasAnErrorAsync(this ILoadingService loadingService)
            => AppContainer.Instance.Resolve<IErrorService>().HandleError();

        /// <summary>The dialog service the screens share.</summary>
        public static IDialogService GetSharedDialogService(this IDialogService dialogService) => dialogService;

        /// <summary>Closes every dialog open.</summary>
        public static void DismissAllDialogView(this IDialogService dialogService)
            => _ = PopupNavigation.Instance.PopAllAsync();

        /// <summary>Asks the question: true when its accept button is pressed.</summary>
        public static Task<bool> ShowAlertAsync(this IAlertService alertService, string message, string title, string accept, string cancel)
            => alertService.DisplayYesNoAlert(title, message, accept, cancel);

        /// <summary>The application's portfolio (the enrollment's session reads it).</summary>
        public static Task<ApplicationPortfolio> GetApplicationPortfolioAsync(this Core.Interfaces.Helpers.Api.IEnrollApiHandler enrollApiHandler, Guid applicationPortfolioGuid, string enrollmentToken)
            => enrollApiHandler.GetApplicationPortfolio(AppContainer.Instance.Resolve<IApplicationProperties>().ApplicationId, System.Threading.CancellationToken.None)();

        /// <summary>Saves the application's portfolio with its answers.</summary>
        public static async Task UpdateApplicationPortfolioAsync(this Core.Interfaces.Helpers.Api.IEnrollApiHandler enrollApiHandler, ApplicationPortfolio portfolio, string enrollmentToken)
            => await enrollApiHandler.SaveInvestmentGoals(AppContainer.Instance.Resolve<IApplicationProperties>().ApplicationId, portfolio)();
    }
}
