using System;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Utilities.Jobs
{
    /// <summary>
    /// The job's other frame: its services, taken from the app's container when the job is made
    /// (the job host makes it with no arguments), and the main-thread hand-off of its screen updates.
    /// </summary>
    public sealed partial class BackgroundUpdateJob
    {
        void ResolveServices()
        {
            var container = AppContainer.Instance;
            // A service the app does not register stays null; the job calls only registered ones.
            T Get<T>() => container.TryResolve<T>(out var service) ? service : default;
            _appContainer = container;
            _layoutManager = Get<ILayoutManager>();
            _homeApiHandler = Get<IHomeApiHandler>();
            _accountApiHandler = _homeApiHandler;
            _commandManager = Get<ICommandManager>();
            _errorNotificationManager = Get<IErrorNotificationManager>();
            _interactionStudioApiHandler = Get<IInteractionStudioApiHandler>();
            _verticalsHelpers = Get<IVerticalsHelpers>();
            _cacheService = Get<ICacheService>();
            _notifyToUpdateService = Get<INotifyToUpdateService>();
            _profileServiceApiHandler = Get<IProfileServiceApiHandler>();
            _udbJalvitorInvestService = Get<IUdbJalvitorInvestService>();
            _recipientsApiHandler = Get<IRecipientsApiHandler>();
            _transferApiHandler = Get<ITransferApiHandler>();
            _messageCenterApiHandler = Get<IMessageCenterApiHandler>();
            _alertsApiHandler = Get<IAlertApiHandler>();
            _planSpendingApiHandler = Get<IPlanSpendingApiHandler>();
            _preferencesService = Get<IPreferencesService>();
            _errorService = Get<IErrorService>();
            _analyticService = Get<IAnalyticService>();
            _prisatixImplementationService = Get<IPrisatixImplementationService>();
            _sessionManagerService = Get<ISessionManagerService>();
            _creditScoreApiHandler = Get<ICreditScoreApiHandler>();
            _organizationServiceApiHandler = Get<IOrganizationServiceApiHandler>();
            _applicationProperties = Get<IApplicationProperties>();
            _directDepositApiHandler = Get<IDirectDepositServiceApiHandler>();
            _documentsApiHelper = Get<IDocumentsApiHelper>();
        }

        /// <summary>Runs the screen update on the main thread.</summary>
        void UiThread(Action action) => Xamarin.Forms.Device.BeginInvokeOnMainThread(action);
    }
}
