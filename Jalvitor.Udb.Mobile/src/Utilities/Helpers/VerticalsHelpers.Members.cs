using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Configuration;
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
        /// <summary>The bank's line the next contact screen shows.</summary>
        public Jalvitor.Udb.Mobile.PhoneNumberType ActivePhoneNumberType { get; private set; }

        public void SetActivePhoneNumberType(Jalvitor.Udb.Mobile.PhoneNumberType phoneNumberType) => ActivePhoneNumberType = phoneNumberType;

        /// <summary>
        /// Takes the services the helper's members use; the other services it names are unused here.
        /// </summary>
        public VerticalsHelpers(IProfileServiceApiHandler profileServiceApiHandler, ICacheService cacheService, ITalvoNix talvoNix,
            IConfigurationApiHandler configurationApiHandler, IAppContainer appContainer)
        {
            _appContainer = appContainer;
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

        private List<FeatureFlag> _approvedFlags = new List<FeatureFlag>();

        public async Task<List<FullScreenListItem>> ApprovedButtons(List<FeatureFlag> featureFlags)
        {
            _approvedFlags = (featureFlags ?? await _configurationApiHandler.GetFeatureFlagsAsync(default) ?? new List<FeatureFlag>())
                .Where(flag => flag.FeatureFlagState).ToList();
            return _approvedFlags.Where(flag => !flag.FeatureFlagKey.Contains('.'))
                .Select(flag => new FullScreenListItem { Title = flag.Name, Tag = flag.FeatureFlagKey, AutomationID = flag.FeatureFlagKey }).ToList();
        }

        public IEnumerable<VerticalItem> GetVerticals(Verticals vertical)
            => _approvedFlags.Where(flag => flag.FeatureFlagKey.StartsWith(vertical + ".", StringComparison.Ordinal))
                .Select(flag => new VerticalItem { Title = flag.Name, Url = flag.FeatureFlagKey });
    }
}
