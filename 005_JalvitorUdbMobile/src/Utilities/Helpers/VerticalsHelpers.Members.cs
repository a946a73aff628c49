using System.Threading.Tasks;
using Jalvitor.Integration.TalvoNix.DependencyServices;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public partial class VerticalsHelpers
    {
        /// <summary>
        /// Takes the services the helper's members use; the other services it names are unused here.
        /// </summary>
        public VerticalsHelpers(IProfileServiceApiHandler profileServiceApiHandler, ICacheService cacheService, ITalvoNix talvoNix,
            IConfigurationApiHandler configurationApiHandler)
        {
            _profileServiceApiHandler = profileServiceApiHandler;
            _cacheService = cacheService;
            _talvoNix = talvoNix;
            _configurationApiHandler = configurationApiHandler;
        }

        /// <summary>
        /// The member's profile from the profile service.
        /// </summary>
        private Task<UdbUser> GetDataFromApi() => _profileServiceApiHandler.GetUdbUserTaskAsync(default);

        /// <summary>
        /// The account request the verticals loaded, or a new one loaded now when none is cached.
        /// </summary>
        public async Task<AllAccountRequest> GetAllAccountRequestAsync()
            => await _cacheService.GetAsync<AllAccountRequest>(AppStrings.KeyAllAccountRequest) ?? await ActiveFeatureFlagAsync();

        /// <summary>
        /// Whether a notification the user opened is still waiting to be shown.
        /// </summary>
        public bool HasHamburgerNotifications(IPreferencesService preferencesService)
            => !string.IsNullOrEmpty(preferencesService.Get("ClickNotificationUrl", string.Empty));
    }
}
