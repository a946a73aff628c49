/*
 * Adds managed-portfolio enrollment helpers on top of the shared enrollment view model. It keeps
 * references to the injected services and offers two lookups over the current enrollment
 * application. The risk-survey lookup reads answers from the in-memory application or from the
 * service layer, depending on whether the application has an id yet, and turns them into
 * question/answer models. The funded-amount lookup makes three remote reads in a row (catalog
 * link, then default portfolio, then simple catalog) and returns the minimum cash amount of the
 * product the application added. Both lookups read _enrollmentApplication, so it must be populated
 * before either is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Catalog;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Xamarin.Forms;
using static Jalvitor.Udb.Mobile.Core.Constants.AppConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.MP
{
    public partial class MPEnrollmentBaseViewModel : EnrollmentBaseViewModel
    {
        /// <summary>
        /// Most of these services are also handed to the base constructor, and this class keeps its
        /// own references to them. Services such as the layout, cache, toast and invest handlers
        /// are not passed to the base and are reachable only through these fields.
        /// </summary>
        private readonly IDeviceInformationService _deviceInfoService;
        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IUdbManagerService _udbManagerService;
        private readonly ISecurityService _securityService;
        private readonly IPreferencesService _preferencesService;
        private readonly IToastService _toastService;
        private readonly IProgressDialogService _progressDialogService;
        /// <summary>
        /// Internal rather than private, so other types in the same assembly can reach the token
        /// helper through this view model.
        /// </summary>
        internal readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IMainThreadService _mainThreadService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IAppResourcesService _appResourcesService;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IEnrollInvestServiceHandler _enrollInvestServiceHandler;
        private readonly ICacheService _cacheService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;      

        /// <summary>
        /// Only assigns fields and does no validation, so a null argument is stored as it is and
        /// fails only when the matching field is used.
        /// </summary>
        public MPEnrollmentBaseViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IDeviceInformationService deviceInfoService, ILayoutManager layoutManager, IToastService toastService, IRefreshTokenHelper refreshTokenHelper, ILayoutManagerDetails layoutManagerDetails, IAppResourcesService appResourcesService, IInvestApiHandler investApiHandler, IEnrollInvestServiceHandler enrollInvestServiceHandler, ICacheService cacheService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _deviceInfoService = deviceInfoService;
            _dialogService = dialogService;
            _alertService = alertService;
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _udbManagerService = udbManagerService;
            _securityService = securityService;
            _preferencesService = preferencesService;
            _toastService = toastService;
            _progressDialogService = progressDialogService;
            _refreshTokenHelper = refreshTokenHelper;
            _mainThreadService = mainThreadService;
            _layoutManagerDetails = layoutManagerDetails;
            _appResourcesService = appResourcesService;
            _investApiHandler = investApiHandler;
            _enrollInvestServiceHandler = enrollInvestServiceHandler;
            _cacheService = cacheService;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }

        /// <summary>
        /// Returns the risk survey answers of the current application as question-token and
        /// answer-value pairs. The answers come from the local cache or from the stored
        /// application, and the choice depends on whether the application has been given an id.
        /// </summary>
        private async Task<List<RiskQuesAnsModel>> GetRiskSurveyResponsesJointAsync()
        {
            IEnumerable<ApplicationPortfolioAnswer> riskSurveyResponse;

            // An empty Guid means the application has no id yet, so its answers can only come from
            // the local Application object.
            if (_enrollmentApplication.Id == Guid.Empty)
            {
                //we have to look for the cached riskSurveyResponse
                riskSurveyResponse = Application.RiskSurveyResponse.Select(x => x);
            }
            else
            {
                //if we have an application Id then we pull the same application back from the db
                //otherwise we don't have to make the request

                riskSurveyResponse = await _appResourcesService.GetMPApplicationRiskSurveyResponseAsync(_enrollmentApplication.Id);
            }

            // The list keeps the order of the source sequence. An empty source gives an empty
            // list, not null, and each AnswerToken is copied unchanged into AnswerValue.
            var RequiredRiskSurveyResponsJoint = new List<RiskQuesAnsModel>();
            foreach (var response in riskSurveyResponse)
            {
                RequiredRiskSurveyResponsJoint.Add(new RiskQuesAnsModel
                {
                    QuestionToken = response.QuestionToken,
                    AnswerValue = response.AnswerToken
                });
            }
            return RequiredRiskSurveyResponsJoint;
        }

        /// <summary>
        /// Returns the minimum cash amount of the product added to the investment, as text. It
        /// resolves the default managed portfolio catalog link, loads that portfolio, loads its
        /// simple catalog, and then scans the catalog's product filters for the application's
        /// AddProduct URL.
        /// </summary>
        internal async Task<string> GetFundedAmount()
        {
            var investmentProfileApplicationId = _enrollmentApplication.Investment.InvestmentProfile.InvestmentProfileDestinationApplicationId;

            InvestmentProfileResponseDataModel CatalogLink;

            // An empty destination application id means the profile already held in
            // _investorProfile is used. Otherwise the linked profile application is fetched first.
            // In both cases the link is found by the fixed key for the default managed portfolio.
            if (investmentProfileApplicationId == Guid.Empty)
                CatalogLink = _investorProfile.Url.CatalogLinks.FirstOrDefault(kv => kv.Key == "ManagedPortfolio.Default");
            else
            {
                var model = await _securityService.GetInvestmentProfileApplicationAsync(investmentProfileApplicationId);
                CatalogLink = model.Url.CatalogLinks.FirstOrDefault(kv => kv.Key == "ManagedPortfolio.Default");
            }

            // Each request passes the endpoint after ToRelativeUri as a string. The default
            // portfolio result supplies the endpoint for the simple catalog request, so these two
            // calls must run in this order.
            var _DefaultManagedPortofolioCatalog = await _udbManagerService.GetDefaultManagedPortfolioAsync(CatalogLink.Value.Endpoint.ToRelativeUri().ToString());
            SimpleCatalog _simpleCatalog = new SimpleCatalog();
            _simpleCatalog = await _udbManagerService.GetSimpleCatalogAsync(_DefaultManagedPortofolioCatalog.Value.Endpoint.ToRelativeUri().ToString());
            string selectedInvestAmount = "";
            var portfolioProductUrl = _enrollmentApplication.Investment.AddProduct;
            // The loop does not stop at the first match. If several filters share the product URL,
            // the last match that has MinimumCashAmount sets the result. For example, matches
            // holding 500 and then 1000 return the text for 1000.
            foreach (var item in _simpleCatalog.ProductFilters)
            {
                if (item.ProductUrl == portfolioProductUrl)
                {
                    if (item.ProductProperties.ContainsKey("MinimumCashAmount"))
                    {
                        // The value is turned into text with ToString in the current culture, so
                        // its decimal separator follows the device locale.
                        selectedInvestAmount = item.ProductProperties?.GetDecimal("MinimumCashAmount").ToString();
                    }


                }
            }

            // The result is an empty string when no filter matches the added product or when the
            // matching filter has no MinimumCashAmount.
            return selectedInvestAmount;
        }
    }
}
