/*
 * Builds the enrollment base for a step that supplies some of its services itself, then delegates
 * to the fifteen-service constructor. The caller's navigation, alert, dialog, local storage and
 * resource services pass through. Everything else is resolved from AppContainer.Instance at
 * construction time, so the container must already be set up when a step is created.
 */
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// An address step that hands the base its dialogs, storage, navigation and texts: the base takes the others from
    /// the app's container.
    /// </summary>
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>
        /// The parameters come in a different order from the chained call, which puts navigation
        /// first and then alert and dialog, so any change here must keep each argument in its
        /// matching slot.
        /// </summary>
        protected EnrollmentBaseViewModel(IDialogService dialogService, IAlertService alertService, IEnrollCommonApiHandler enrollCommonApiHandler,
            ILocalStorageManager localStorageManager, INavigationService navigationService, IResourceManager resourceManager, IKeyboardService keyboardService)
            : this(navigationService, alertService, dialogService,
                  AppContainer.Instance.Resolve<IEnrollApiHandler>(), AppContainer.Instance.Resolve<ICommandManager>(), AppContainer.Instance.Resolve<ILoadingService>(),
                  AppContainer.Instance.Resolve<IApplicationProperties>(), localStorageManager, AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IUdbManagerService>(),
                  AppContainer.Instance.Resolve<ISecurityService>(), AppContainer.Instance.Resolve<IPreferencesService>(), resourceManager,
                  AppContainer.Instance.Resolve<IErrorService>(), AppContainer.Instance.Resolve<IMainThreadService>(), AppContainer.Instance.Resolve<IProgressDialogService>())
        {
        }
    }
}
