using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditFinancialInformationViewModel
    {
        private TradingFinancialInformationCalls _tradingFinancialInformationCalls;
        private bool _isInitialized;

        /// <summary>The screen's bar: its title and its back icon.</summary>
        public NavBarButtonProperties NavBarButtonProperties { get; } = new NavBarButtonProperties();

        /// <summary>
        /// The catalog, the saved information, its save and its checks, under the names the screen calls
        /// them by: one set of calls over the enroll API handler.
        /// </summary>
        private TradingFinancialInformationCalls EnrollmentApiClient => _tradingFinancialInformationCalls ??= new TradingFinancialInformationCalls(_enrollApiHandler);
        private TradingFinancialInformationCalls _tradingApiClient => EnrollmentApiClient;
        private TradingFinancialInformationCalls _autoEnrollmentApiClient => EnrollmentApiClient;

        /// <summary>The screen's alerts and loading, and the way back.</summary>
        private IDialogService UserDialogs => _dialogService;
        private INavigationService CurrentNavigation => _navigationService;

        /// <summary>
        /// Whether a call failed: its error, or no data where it gave none.
        /// </summary>
        private static bool HasErrors(Exception error, object data, out Exception errorModel)
        {
            errorModel = error ?? (data == null ? new InvalidOperationException("The call gave no data.") : null);
            return errorModel != null;
        }

        /// <summary>
        /// Records the failed call under the step it failed in and shows the app's error for it.
        /// </summary>
        private void CheckErrorAndShow(Exception errorModel, string methodName)
        {
            _errorService.LogError(methodName, errorModel);
            _dialogService.OnUnexpectedError(errorModel);
        }

        /// <summary>
        /// The choices as loaded become the defaults the screen compares its choices with.
        /// </summary>
        private void SetDefaultSelectedValues()
        {
            _defaultSelectedAnnnualIncomeItem = SelectedAnnnualIncomeItem;
            _defaultSelectedTotalNetWorthItem = SelectedTotalNetWorthItem;
            _defaultSelectedLiquidNetWorthItem = SelectedLiquidNetWorthItem;
            _defaultSelectedPrimaryFoundingItem = SelectedPrimaryFoundingItem;
            _defaultSelectedTaxBracketItem = SelectedTaxBracketItem;
        }

        /// <summary>
        /// The trading financial information's calls, each giving its error (null when none) with its
        /// result: the catalog, the application's saved information and its save (the application kept
        /// under the trading account type's key), the screen's title texts and the field's checks.
        /// </summary>
        private sealed class TradingFinancialInformationCalls
        {
            private readonly IEnrollApiHandler _enrollApiHandler;

            public TradingFinancialInformationCalls(IEnrollApiHandler enrollApiHandler) => _enrollApiHandler = enrollApiHandler;

            private static Guid ApplicationId => Guid.TryParse(Constants.StorageString.TradingGuidTradingAccountTypeKeyName.GetPreference(""), out Guid id) ? id : Guid.Empty;

            public async Task<(Exception error, object result)> GetFinancialInformationForTrading()
            {
                try
                {
                    return (null, await _enrollApiHandler.GetFinancialInformationCatalog()());
                }
                catch (Exception exception)
                {
                    return (exception, null);
                }
            }

            public async Task<(Exception error, object result)> GetTradingFinancialInformationAsync(string applicationId)
            {
                try
                {
                    return (null, await _enrollApiHandler.GetSavedFinancialInformation(Guid.TryParse(applicationId, out Guid id) ? id : Guid.Empty)());
                }
                catch (Exception exception)
                {
                    return (exception, null);
                }
            }

            public Task<TradingFinancialInformationSaveResponse> TradingFinancialInformationSaveAsync(TradingFinancialInformationSave financialInformation)
                => _enrollApiHandler.SaveFinancialInfo(ApplicationId, financialInformation)();

            /// <summary>
            /// The titles' texts from the app's text store, by their keys; not valid when the store holds none.
            /// </summary>
            public Task GetAnnoymousTranslation(ApiResponse<string> response, TranslationRequest request)
            {
                response.Value = string.Join(" ", (request.Indexes ?? Enumerable.Empty<string>())
                    .Select(index => Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[index]).Where(text => !string.IsNullOrEmpty(text)));
                response.IsValid = !string.IsNullOrEmpty(response.Value);
                return Task.CompletedTask;
            }

            public Task<(bool error, string errorMessage)> OnValidation(SourceOfFundsValidator validator) => Task.FromResult(validator.Validate());
        }
    }
}
