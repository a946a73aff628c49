using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>
        /// The application the enrollment keeps in the cache while it is filled (kept by
        /// <see cref="ICacheService.KeepApplicationDetail"/>; the simple enrollment keeps one), null
        /// when none is kept.
        /// </summary>
        protected Task<ApplicationInformation> GetApplicationDetailFromCacheAsync(EnrollmentTypes enrollmentType)
            => Core.Utilities.Helpers.AppContainer.Instance.Resolve<ICacheService>().GetAsync<ApplicationInformation>(nameof(ApplicationInformation));

        /// <summary>
        /// The screen's texts were formatted again: its bindings read them anew.
        /// </summary>
        protected Task SetResourcesFormattingAsync()
        {
            OnPropertyChanged(string.Empty);
            return Task.CompletedTask;
        }
    }
}
