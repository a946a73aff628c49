using System;
using System.Collections.Generic;
using System.Threading.Tasks;

// The service members the enrollment's result screen (ResultsViewModel) calls, over each service's own members.
namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ILocalStorageManager
    {
        Task SaveObject<T>(string key, T value) => SetAsync(key, value);

        Task<T> GetObject<T>(string key) => GetAsync<T>(key);

        async Task<bool> ObjectExist(string key) => await GetAsync<object>(key) != null;

        Task RemoveObject(string key) => DeleteAsync(key);

        /// <summary>The app's local settings by key; a flag never set reads as false.</summary>
        LocalSettingsValues LocalSettingsData => new LocalSettingsValues(this);
    }

    /// <summary>The local settings kept by the storage manager, read and written by key.</summary>
    public sealed class LocalSettingsValues
    {
        private readonly ILocalStorageManager _storage;

        public LocalSettingsValues(ILocalStorageManager storage) => _storage = storage;

        public object this[string key]
        {
            get => _storage.Get<object>(key) ?? bool.FalseString;
            set => _storage.SetValue(key, value);
        }
    }

    public partial interface ICommandManager
    {
        /// <summary>The back end's address the app's session talks to.</summary>
        string GetDomain() => Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient?.BaseAddress?.ToString();
    }

    public partial interface IResourceManager
    {
        Task<string> GetLocalize(string key) => Task.FromResult(GetText(key));
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public partial interface IErrorService
    {
        /// <summary>Shows the error with its message (the code or the exception beside it is kept with the report).</summary>
        Task ShowError(string message, string code) => ShowAsync(code, message);

        Task ShowError(Exception exception, string message) => ShowAsync(exception, message, true);
    }

    public partial interface ILoadingService
    {
        Task FinishLoading() => Hide();
    }

    public partial interface IDialogService
    {
        /// <summary>An alert with its accept button (and a cancel one when named): true when accepted.</summary>
        async Task<bool> ShowConfirm(string title, string message, string accept, string cancel)
            => await DisplayAlert(title, message, accept, cancel) == accept;
    }

    public partial interface IAnalyticService
    {
        /// <summary>Records the metric as an event of its name.</summary>
        void SendMetric(string metric) => _ = TrackEventAsync(metric);

        string EnrollActionDocument => nameof(EnrollActionDocument);
        string ErrorLimitUploadAction => nameof(ErrorLimitUploadAction);
        string ExitToAppAction => nameof(ExitToAppAction);
        string ContinueBundleSetupAction => nameof(ContinueBundleSetupAction);
        string ReturnToBankingAction => nameof(ReturnToBankingAction);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    using Jalvitor.Udb.Mobile.Models.Enrollment;
    using Jalvitor.Udb.Models.Enrollment.Application;

    public partial interface IEnrollApiHandler
    {
        /// <summary>The application by its id (its refreshed information), as an answer.</summary>
        async Task<EnrollResponse<ApplicationInformation>> GetApplications(string applicationId)
        {
            if (!Guid.TryParse(applicationId, out var id))
                return EnrollResponse<ApplicationInformation>.Failure(applicationId);
            try
            {
                return EnrollResponse<ApplicationInformation>.Success(await GetApplicationApplicantsByApplicationId(id)());
            }
            catch (System.Net.Http.HttpRequestException exception)
            {
                return EnrollResponse<ApplicationInformation>.Failure(exception.Message);
            }
        }

        /// <summary>The products and account the application opens.</summary>
        Task<EnrollResponse<ApplicationInformation>> GetProductInformation(string applicationId)
            => EnrollBackend.SendAsync<ApplicationInformation>(System.Net.Http.HttpMethod.Get, "api/Application/" + applicationId + "/product-information");

        Task<EnrollResponse<PendingIdentityLink>> GetPendingIdentityLink(string applicationId)
            => EnrollBackend.SendAsync<PendingIdentityLink>(System.Net.Http.HttpMethod.Get, "api/Application/" + applicationId + "/pending-identity-link");

        /// <summary>The user's banking accounts the applications opened.</summary>
        Task<EnrollResponse<List<Jalvitor.Udb.Models.Enrollment.Account.Account>>> GetBankingApplicationAccounts()
            => EnrollBackend.SendAsync<List<Jalvitor.Udb.Models.Enrollment.Account.Account>>(System.Net.Http.HttpMethod.Get, "api/Application/banking-accounts");
    }

    public partial interface IAccountApiHandler
    {
        Task<EnrollResponse<List<Jalvitor.Udb.Models.Enrollment.Account.Account>>> GetBankingApplicationAccounts()
            => EnrollBackend.SendAsync<List<Jalvitor.Udb.Models.Enrollment.Account.Account>>(System.Net.Http.HttpMethod.Get, "api/Application/banking-accounts");
    }
}

namespace Jalvitor.Udb.Client.Services
{
    using Jalvitor.Udb.Models.JalvitorClearing;

    public partial interface IUdbJalvitorClearingService
    {
        /// <summary>The user's investment accounts, those held elsewhere left out.</summary>
        Task<InvestmentAccountsResponse> GetInvestmentBankingAccountInformation() => GetAccounts(false, default);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.DataService
{
    public partial interface IRefreshTokenHelper
    {
        /// <summary>The session's token renewed.</summary>
        Task<bool> RefreshToken() => SetRefreshToken();
    }
}
