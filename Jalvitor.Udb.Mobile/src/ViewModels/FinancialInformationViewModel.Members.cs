using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Services.Api.Interfaces;
using Jalvitor.Udb.Models.Enrollment.Catalog;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The names the brokerage enrollment's financial information step reads from its frame: the
    /// flow's parameters, the catalog and saved answers through the enroll handler (the catalog's
    /// entries as their enums), the checks, the pages it opens and the activity it records.
    /// </summary>
    public sealed partial class FinancialInformationViewModel
    {
        private const string ApplicationIdParamater = "ApplicationId";
        private const string IsBrokerageEnrollmentParamater = "IsBrokerageEnrollment";
        private const string PendingCustomWithdrawalATPParamater = "PendingCustomWithdrawalATP";
        private const string PendingOptionWithdrawalATPParamater = "PendingOptionWithdrawalATP";

        private TradingFinancialInformationApi _apiService;

        /// <summary>The flow's state: the trading account chosen, the kind of enrollment, the page before.</summary>
        public string AccountTrading { get; set; }
        public bool IsBrokerageEnrollment { get; set; }
        public bool IsInvestingAccountUpgrade { get; set; }
        public CurrentApplicationTypes CurrentApplicationType { get; set; }
        public ApplicationPage? PreviousPage { get; set; }
        public string PendingCustomWithdrawalATP { get; set; }
        public string PendingOptionWithdrawalATP { get; set; }

        /// <summary>The features the applicant opted in to, which add sections to the about popup.</summary>
        public bool IsMarginFeatureOpted { get => _isMarginFeatureOpted; set { _isMarginFeatureOpted = value; OnPropertyChanged(); } }
        public bool IsOptionsFeatureOpted { get => _isOptionsFeatureOpted; set { _isOptionsFeatureOpted = value; OnPropertyChanged(); } }
        public bool IsJalvitorEliteFeatureOpted { get => _isJalvitorEliteFeatureOpted; set { _isJalvitorEliteFeatureOpted = value; OnPropertyChanged(); } }

        private TradingFinancialInformationApi ApiService => _apiService ??= new TradingFinancialInformationApi(_enrollApiHandler);

        /// <summary>Next is enabled once income, both net worths and the primary funding are picked (the tax bracket may stay empty).</summary>
        private bool ValidateResidenceDetails()
            => IsValidSelectedAnnnualIncomeItem && IsValidSelectedTotalNetWorthItem && IsValidSelectedLiquidNetWorthItem && IsValidSelectedPrimaryFundingItem;

        /// <summary>
        /// The warning for the picks missing (the store's text of the key), empty when every
        /// required one is picked.
        /// </summary>
        private string ValidateFinancialInformation()
        {
            if (ValidateResidenceDetails())
                return string.Empty;
            const string key = "App.Shared.FinancialInformation.MissingSelectionWarning";
            return _resourceManager.TryTranslate(key, out var warning) && !string.IsNullOrEmpty(warning) ? warning : key;
        }

        /// <summary>The catalog through the enroll handler, its entries as the catalog's enums; a failure is told in its Exception.</summary>
        private async Task<FinancialInformationCatalogResponse> GetFinancialInformationCatalog()
        {
            try
            {
                var catalog = await _enrollApiHandler.GetFinancialInformationCatalog()();
                if (catalog == null)
                    return null;
                return new FinancialInformationCatalogResponse
                {
                    AnnualIncomeList = Entries<AnnualIncome>(catalog.AnnualIncomes),
                    TotalNetWorthList = Entries<TotalNetWorth>(catalog.TotalNetWorths),
                    LiquidNetWorthList = Entries<LiquidNetWorth>(catalog.LiquidNetWorths),
                    SourceOfFundsList = Entries<SourceOfFunds>(catalog.SourcesOfFunds),
                    TaxBracketList = Entries<TaxBracket>(catalog.TaxBrackets)
                };
            }
            catch (Exception exception)
            {
                return new FinancialInformationCatalogResponse { Exception = exception.Message };
            }
        }

        private static List<TEnum> Entries<TEnum>(IEnumerable<SimpleCatalog> entries) where TEnum : struct, Enum
            => (entries ?? Enumerable.Empty<SimpleCatalog>()).Select(entry => (TEnum)Enum.ToObject(typeof(TEnum), entry.id)).ToList();

        /// <summary>A response's failure, told in the error popup and an alert (the step it came from set in _errorMethod).</summary>
        private async void HandleError(IFinancialInformationResponse response)
        {
            if (string.IsNullOrEmpty(response?.Exception))
                return;
            await CloseActiveModals();
            var popUp = ViewModelLocator.ResolvePageModel(ApplicationPage.DialogPopup, OnButtonErrorActionExecute);
            popUp["Message"] = response.Exception;
            await PushModalAsync(popUp);
        }

        /// <summary>The error popup's button: the popup is closed.</summary>
        private Task OnButtonErrorActionExecute() => CloseActiveModals();

        /// <summary>Closes the enrollment's popups open over the screen.</summary>
        private async Task CloseActiveModals()
        {
            while (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is ApplicationPageModel)
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
            var navigation = Application.Current?.MainPage?.Navigation;
            while (navigation?.ModalStack.LastOrDefault()?.BindingContext is ApplicationPageModel)
                await navigation.PopModalAsync();
        }

        /// <summary>Opens the page of the model over the screen (a popup as a popup: the shell's navigation, which would
        /// hand the screen its query again as the modal closes, is left alone).</summary>
        private Task PushModalAsync(ApplicationPageModel model)
        {
            var page = CreatePage(model);
            return page is Rg.Plugins.Popup.Pages.PopupPage popup ? Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(popup)
                : Application.Current.MainPage.Navigation.PushModalAsync(page);
        }

        /// <summary>Pushes the page of the model.</summary>
        private Task PushAsync(ApplicationPageModel model)
            => Application.Current.MainPage.Navigation.PushAsync(CreatePage(model));

        /// <summary>Opens the view model's page over the screen, handed the values as its query.</summary>
        private Task PushModalAsync(FinancialInformationViewModel viewModel, Dictionary<string, string> query)
        {
            viewModel.ApplyQueryAttributes(query);
            return _navigationService.NavigateToAsync(viewModel, true);
        }

        private static Page CreatePage(ApplicationPageModel model)
        {
            switch (model.Page)
            {
                case ApplicationPage.SignDisclosure:
                    return new Pages.Enrollment.SignDisclosurePage(model);
                case ApplicationPage.TaxID:
                    return new Pages.Enrollment.TaxIDPage(model);
                default:
                    return new Pages.Enrollment.DialogPopupPage(model);
            }
        }

        /// <summary>Records the financial information picked (the activity and each pick).</summary>
        private void CreateFinancialInformationActivity(string activity, string annualIncome, string totalNetWorth, string liquidNetWorth, string primaryFunding, string taxBracket)
            => Core.Utilities.Helpers.AppContainer.Instance?.Resolve<IAnalyticService>()?.TrackEventAsync(activity, new Dictionary<string, string>
            {
                [nameof(AnnualIncome)] = annualIncome,
                [nameof(TotalNetWorth)] = totalNetWorth,
                [nameof(LiquidNetWorth)] = liquidNetWorth,
                [nameof(SourceOfFunds)] = primaryFunding,
                [nameof(TaxBracket)] = taxBracket
            });

        private interface IFinancialInformationResponse
        {
            string Exception { get; }
        }

        /// <summary>The catalog's entries as the screen lists them.</summary>
        private sealed class FinancialInformationCatalogResponse : IFinancialInformationResponse
        {
            public List<AnnualIncome> AnnualIncomeList { get; set; } = new List<AnnualIncome>();
            public List<TotalNetWorth> TotalNetWorthList { get; set; } = new List<TotalNetWorth>();
            public List<LiquidNetWorth> LiquidNetWorthList { get; set; } = new List<LiquidNetWorth>();
            public List<SourceOfFunds> SourceOfFundsList { get; set; } = new List<SourceOfFunds>();
            public List<TaxBracket> TaxBracketList { get; set; } = new List<TaxBracket>();
            public string Exception { get; set; }
        }

        /// <summary>The application's saved answers, each its catalog id.</summary>
        private sealed class SavedFinancialInformation
        {
            public string AnnualIncome { get; set; }
            public string TotalNetWorth { get; set; }
            public string LiquidNetWorth { get; set; }
            public string SourceOfFunds { get; set; }
            public string TaxBreacket { get; set; }
        }

        /// <summary>A save's answer: whether the financial information was taken, the application's status, the failure and the fields missing.</summary>
        private sealed class FinancialInformationSaveResult : IFinancialInformationResponse
        {
            public bool IsTradingFinInfo { get; set; }
            public short? ApplicationStatus { get; set; }
            public string Exception { get; set; }
            public List<string> Modifiers { get; set; } = new List<string>();
        }

        /// <summary>The saved answers and their save, through the enroll handler.</summary>
        private sealed class TradingFinancialInformationApi
        {
            private readonly IEnrollApiHandler _enrollApiHandler;

            public TradingFinancialInformationApi(IEnrollApiHandler enrollApiHandler) => _enrollApiHandler = enrollApiHandler;

            public async Task<SavedFinancialInformation> GetTradingFinancialInformation(Guid applicationId)
            {
                var saved = await _enrollApiHandler.GetSavedFinancialInformation(applicationId)();
                return saved == null ? null : new SavedFinancialInformation
                {
                    AnnualIncome = saved.AnnualIncome?.Id,
                    TotalNetWorth = saved.TotalNetWorth?.Id,
                    LiquidNetWorth = saved.LiquidNetWorth?.Id,
                    SourceOfFunds = saved.SourceOfFunds?.Id,
                    TaxBreacket = saved.TaxBrackets?.Id
                };
            }

            public async Task<FinancialInformationSaveResult> SaveTradingFinancialInformationAsync(TradingFinancialInformationSave financialInformation)
            {
                try
                {
                    var response = await _enrollApiHandler.SaveFinancialInfo(financialInformation.ApplicationID, financialInformation)();
                    return new FinancialInformationSaveResult
                    {
                        IsTradingFinInfo = response?.Success == true,
                        Exception = response?.Success == true ? null : response?.ErrorMessage
                    };
                }
                catch (Exception exception)
                {
                    return new FinancialInformationSaveResult { Exception = exception.Message };
                }
            }
        }
    }
}
