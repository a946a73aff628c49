/*
 * Lets enrollment steps build the base without naming its services. The parameterless constructor
 * resolves all fifteen from AppContainer.Instance. The two-argument constructor chains to it and
 * then stores the enrollment and message services, so the container must be ready before either
 * runs.
 */
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// An enrollment step that names none of the base's services: the base takes them from the app's container.
    /// </summary>
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>
        /// The container is queried again for every step built this way, so whether steps share
        /// service instances depends on how the container registers those services.
        /// </summary>
        protected EnrollmentBaseViewModel()
            : this(AppContainer.Instance.Resolve<INavigationService>(), AppContainer.Instance.Resolve<IAlertService>(), AppContainer.Instance.Resolve<IDialogService>(),
                  AppContainer.Instance.Resolve<IEnrollApiHandler>(), AppContainer.Instance.Resolve<ICommandManager>(), AppContainer.Instance.Resolve<ILoadingService>(),
                  AppContainer.Instance.Resolve<IApplicationProperties>(), AppContainer.Instance.Resolve<ILocalStorageManager>(), AppContainer.Instance.Resolve<IUdbManagerService>(),
                  AppContainer.Instance.Resolve<ISecurityService>(), AppContainer.Instance.Resolve<IPreferencesService>(), AppContainer.Instance.Resolve<IResourceManager>(),
                  AppContainer.Instance.Resolve<IErrorService>(), AppContainer.Instance.Resolve<IMainThreadService>(), AppContainer.Instance.Resolve<IProgressDialogService>())
        {
        }

        /// <summary>The trading profile's reading and the messages of a step that takes only these two.</summary>
        internal readonly IEnrollmentService _enrollmentService;
        internal readonly Jalvitor.Identity.Client.Contracts.IMessageService _messageService;

        /// <summary>
        /// Because this() runs first, the base services are already resolved when these two fields
        /// are assigned, and code in the chained constructors that reads the fields still sees
        /// null.
        /// </summary>
        protected EnrollmentBaseViewModel(IEnrollmentService enrollmentService, Jalvitor.Identity.Client.Contracts.IMessageService messageService)
            : this()
        {
            _enrollmentService = enrollmentService;
            _messageService = messageService;
        }
    }
}
