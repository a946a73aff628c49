/*
 * Base class that the recipient screens share. Its constructor stores the services it is handed;
 * any optional service left out stays null. The properties expose the API handler, the error
 * popup, the resource manager and navigation helpers. Only the API handler is cached, after the
 * first time it is fetched from the container. The methods add navigation shortcuts, a progress
 * dialog that sends the user back to the root page on failure, an action runner that records
 * exceptions, and a payee fetch that also stores its result in RecipientsData.
 */
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Newtonsoft.Json;
using ShinyErrorController = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.ErrorController;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    public class RecipientsBaseViewModel : BaseViewModel
    {
        #region Settings

        private readonly IProgressDialogService _progressDialogService;
        protected readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly IToastService _toastService;

        /// <summary>
        /// Both flags start false and stay that way until a derived screen sets them; for example,
        /// the edit screen updates them whenever its name field changes.
        /// </summary>
        private bool _requiredFieldsFilled = false;
        private bool _allFieldsEmpty = false;

        public ILayoutManagerDetails _layoutManagerDetails;
        /// <summary>
        /// Stays null when no handler is injected, until the first read of ApiHandler fills it from
        /// the container.
        /// </summary>
        public IRecipientsApiHandler _recipientsApiHandler;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;

        #endregion Settings

        #region Public Properties

        public bool RequiredFieldsFilled
        {
            get { return _requiredFieldsFilled; }
            set { _requiredFieldsFilled = value; OnPropertyChanged(); }
        }

        public bool AllFieldsEmpty
        {
            get { return _allFieldsEmpty; }
            set { _allFieldsEmpty = value; OnPropertyChanged(); }
        }

        public ICommand BackCommand { get; set; }
        public ICommand CancelOperationCommand { get; set; }
        public ICommand RefreshCardCommand { get; set; }
        public ICommand TopBarTertiaryActionCommand { get; set; }

        /// <summary>
        /// The services the recipient screens share, from the app's container when the screen was
        /// not handed them.
        /// </summary>
        protected IResourceManager ResourceManager => DependencyInjection.ViewModelLocator.Resolve<IResourceManager>();
        /// <summary>
        /// The ??= keeps the first handler resolved, so every later call uses the same instance.
        /// ResourceManager and the popup service are instead resolved again on each read.
        /// </summary>
        protected IRecipientsApiHandler ApiHandler => _recipientsApiHandler ??= DependencyInjection.ViewModelLocator.Resolve<IRecipientsApiHandler>();
        /// <summary>
        /// Each read builds a new navigation helper around the same navigation service;
        /// PaymentRecipientNavigationService returns that same kind of new instance.
        /// </summary>
        protected RecipientsNavigationService RecipientsNavigationService => new RecipientsNavigationService(_navigationService);
        protected RecipientsNavigationService PaymentRecipientNavigationService => RecipientsNavigationService;
        protected IErrorPopupService _popupService => DependencyInjection.ViewModelLocator.Resolve<IErrorPopupService>();

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Services left null here cause a failure only in the methods that use them; for example,
        /// CreateProgressDialog needs both the progress dialog and the dialog service.
        /// </summary>
        public RecipientsBaseViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService,
            IToastService toastService = null, IDialogService dialogService = null, ILoadingService loadingService = null,
            ILayoutManagerDetails layoutManagerDetails = null, IRecipientsApiHandler recipientsApiHandler = null, IProgressDialogService progressDialogService = null,
            INightlyMaintenanceService nightlyMaintenanceService = null) : base(nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _toastService = toastService;
            _dialogService = dialogService;
            _loadingService = loadingService;
            _layoutManagerDetails = layoutManagerDetails;
            _recipientsApiHandler = recipientsApiHandler;
            _progressDialogService = progressDialogService;
        }

        #endregion Constructors

        #region Public Methods

        public void CreateProgressDialog(List<string> messages, string subtitle)
        {
            // The caller does not wait: the dialog is awaited on a thread-pool task, and
            // exceptions, including those from a missing service, are recorded.
            _ = OperationWrapper.Invoke(async () =>
            {
                await Task.Run(async () =>
                {
                    try
                    {
                        // Wait to close the progress dialog
                        string result = await _progressDialogService.MultiStepProgressDialogModal(messages, subtitle);
                        // Only the OperationError result triggers the recovery; any other result
                        // just lets the dialog close.
                        if (result == AppLabels.OperationError)
                        {
                            // Cancel o operation
                            INavigationService navigationService = _navigationService;
                            // The pop happens first, so the information modal appears over the
                            // root page rather than over the abandoned flow.
                            await navigationService.PopToRoot();

                            // Send an information modal to alert about this process
                            DialogModal infoModal = new DialogModal()
                            {
                                Icon = ImageConstants.InfoIcon,
                                Title = AppLabels.RecipientErrorTitle,
                                Description = AppLabels.RecipientErrorDescription1,
                                LeftAction = AppLabels.GenericContinue,
                                LeftClick = (_) => OperationWrapper.Invoke(async () =>
                                {
                                    // Continue closes every open dialog, not only this modal.
                                    await _dialogService.CloseAll();
                                }),
                            };
                            await _dialogService.DialogModal(infoModal);
                        }
                    }
                    catch (Exception nex)
                    {
                        ShinyErrorController.RecordShinyMobileException(nex, "RecipientsBaseViewModel - CreateProgressDialog");
                    }
                });
            });
        }

        /// <summary>
        /// Opens the page of the key (a route), as a modal one or on the stack; the navigation bar
        /// kind is the page's own.
        /// </summary>
        protected Task PushPageAsync(string pageKey, IDictionary<string, object> parameters, NavigationBarType navigationBarType, bool isModal)
            => isModal ? _navigationService.NavigateToModalAsync(pageKey) : _navigationService.Navigate(pageKey, parameters);

        protected Task PushPageAsync(string pageKey, IDictionary<string, string> parameters, NavigationBarType navigationBarType)
            => _navigationService.NavigateToAsync(pageKey, parameters);

        /// <summary>
        /// Goes back one page through the same navigation service that the push methods use.
        /// </summary>
        protected Task PopPageAsync() => _navigationService.PopPageAsync();

        /// <summary>
        /// Runs the action; a failure is recorded under the location and goes no further.
        /// </summary>
        protected async Task ExecuteAction(Func<Task> action, string location)
        {
            try
            {
                await action();
            }
            catch (Exception exception)
            {
                // The exception is not rethrown, so the returned task completes normally even
                // after a failure. Callers that need to know whether the action worked must check
                // for it themselves.
                ShinyErrorController.RecordShinyMobileException(exception, location);
            }
        }

        /// <summary>
        /// The user's payees from the back end, kept in RecipientsData (none when the call fails).
        /// It does not come back to the calling thread, so a caller may wait on it there.
        /// </summary>
        protected async Task<List<Payee>> TryGetRecipients()
        {
            // GetRecipientsFunction returns a delegate, which is invoked on the thread pool. A
            // null result is stored as an empty list, but an exception thrown by the call reaches
            // the caller. The list returned is the same instance that was stored in
            // RecipientsData.Value.
            RecipientsData.Value = await Task.Run(() => ApiHandler.GetRecipientsFunction()()).ConfigureAwait(false) ?? new List<Payee>();
            return RecipientsData.Value;
        }

        #endregion
    }
}
