using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// RIA Helper Class
    /// </summary>
    public sealed class RIAHelper : IRIAHelper
    {
        #region Variables
        /// <summary>
        /// Reference to preference service
        /// </summary>
        private readonly IPreferencesService _preferencesService;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor to initialize RIA Helper
        /// </summary>
        public RIAHelper(IPreferencesService preferencesService)
        {
            // Preferences are the only dependency and must not be null.
            _preferencesService = preferencesService ?? throw new ArgumentNullException(nameof(preferencesService));
        }
        #endregion

        public bool GetRiaClient() => _preferencesService.Get(Constants.AppStrings.IsRIABankingCustomersFeatureFlagEnabled, false);

        /// <summary>
        /// The banners kept in the preferences under the key (JSON), for a RIA client only.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Core.Models.Observable.AlertBannerListItem>> GetRIAListItems(string key)
        {
            var json = GetRiaClient() && !string.IsNullOrEmpty(key) ? _preferencesService.Get(key, (string)null) : null;
            return System.Threading.Tasks.Task.FromResult(string.IsNullOrEmpty(json) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Core.Models.Observable.AlertBannerListItem>>(json));
        }
    
        public string OriginRIAPage { get; set; }
        public string TradingAccountMask { get; set; }
    }
}
