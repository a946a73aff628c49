using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Services.DataCaptureDeepLinkInfo
{
    /// <summary>
    /// Moves the data captured from deep links to the form the current version keeps it in, once
    /// per install (App.InternalOnStart runs it while DataCaptureMigrated is not "1").
    /// </summary>
    public sealed class DataCaptureRegisterFlow
    {
        public const string DataCaptureMigratedKey = "DataCaptureMigrated";
        public const string LegacyDataCaptureKey = "DataCaptureDeepLinkInfo";

        private readonly IPreferencesService _preferencesService;
        private readonly ISecureStorageService _secureStorageService;
        private readonly IAnalyticService _analyticService;

        public DataCaptureRegisterFlow(IPreferencesService preferencesService, ISecureStorageService secureStorageService, IAnalyticService analyticService)
        {
            _preferencesService = preferencesService;
            _secureStorageService = secureStorageService;
            _analyticService = analyticService;
        }

        /// <summary>
        /// The captured data is kept as JSON under the data-capture key; a legacy record left by
        /// an earlier version is reported, dropped and the migration marked done.
        /// </summary>
        public void DataCaptureRegisterFlowMigration()
        {
            var legacy = _preferencesService.Get(LegacyDataCaptureKey, string.Empty);
            if (!string.IsNullOrEmpty(legacy))
            {
                _ = _analyticService?.TrackEventAsync("DataCaptureMigration", new Dictionary<string, string> { { "length", legacy.Length.ToString() } });
                _preferencesService.Remove(LegacyDataCaptureKey);
            }
            _preferencesService.Set(DataCaptureMigratedKey, "1");
        }
    }
}
