using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The brokerage (trading) enrollment's application: its id, whether it is still being filled in,
    /// and its id kept on the device for the steps after (the trading account type's key, which the
    /// financial information's edit screen reads).
    /// </summary>
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>The status of an application still being filled in (as the applications' list names it).</summary>
        private const string ApplicationInProgressStatus = "Application In Progress";

        public Guid ApplicationId { get; set; }

        /// <summary>
        /// Whether the application is still in progress: its state through the enroll handler's
        /// validation (api/Application/{id}/validate).
        /// </summary>
        protected async Task<bool> IsApplicationInInProgressState(Guid applicationId)
        {
            var result = await _enrollApiHandler.ApplicantStatusValidate(applicationId)();
            return result?.Success == true && string.Equals(result.Data?.status, ApplicationInProgressStatus, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Keeps the application's id on the device for the enrollment's next steps.</summary>
        protected Task SaveAppField()
            => _localStorageManager.SetAsync(Constants.StorageString.TradingGuidTradingAccountTypeKeyName, ApplicationId.ToString());

        /// <summary>Reads the application's id kept on the device; false when none is kept.</summary>
        protected bool ReadApplicationId()
        {
            if (!Guid.TryParse(_localStorageManager.GetPreference(Constants.StorageString.TradingGuidTradingAccountTypeKeyName, string.Empty), out var id) || id == Guid.Empty)
                return false;
            ApplicationId = id;
            return true;
        }
    }
}
