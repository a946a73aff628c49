using System.Windows.Input;
using Akavache;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Uber tile base; the constructor with the maintenance service passes it on to
    /// BaseTileViewModel.
    /// </summary>
    public class UberTileBaseViewModel : BaseTileViewModel<object>
    {
        private UberTileResourceModel uberTileResourceModel;
        private ICommand _footerTapCommand;

        /// <summary>
        /// SetProperty raises a notification only when the new model differs from the stored one.
        /// </summary>
        public UberTileResourceModel UberTileResourceModel { get => uberTileResourceModel; set => SetProperty(ref uberTileResourceModel, value); }
        public ICommand FooterTapCommand { get => _footerTapCommand; set => SetProperty(ref _footerTapCommand, value); }

        /// <summary>
        /// The tile's title as a pill of its vertical's header.
        /// </summary>
        public string PillTitle { get; set; }

        private bool _showLoading;
        private bool _errorVisibility;
        private string _errorMessageText;

        /// <summary>
        /// The tile's load in progress, and the error its load answered (shown instead of its data).
        /// </summary>
        public bool ShowLoading { get => _showLoading; set => SetProperty(ref _showLoading, value); }
        public bool ErrorVisibility { get => _errorVisibility; set => SetProperty(ref _errorVisibility, value); }
        public string ErrorMessageText { get => _errorMessageText; set => SetProperty(ref _errorMessageText, value); }

        public UberTileBaseViewModel() : base()
        {
        }

        /// <summary>A tile of a page's layout: made with the layout manager that lays it out.</summary>
        public UberTileBaseViewModel(Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManager layoutManager) : base()
        {
        }

        /// <summary>
        /// Lets maintenance-aware tiles pass the service on without setting the property
        /// themselves.
        /// </summary>
        public UberTileBaseViewModel(Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.INightlyMaintenanceService nightlyMaintenanceService) : base(nightlyMaintenanceService)
        {
        }

        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager _resourceManager;

        /// <summary>
        /// The vertical tiles' forms; the resource manager gives the texts of the errors they show.
        /// The cache service, local cache helper and application properties are kept by the tiles
        /// (VerticalTileBaseViewModel stores its own); this class reads none of them.
        /// </summary>
        public UberTileBaseViewModel(Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.INightlyMaintenanceService nightlyMaintenanceService, Jalvitor.Udb.Mobile.Core.Interfaces.General.ICacheService cacheService, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalCacheHelper localCacheHelper, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IApplicationProperties applicationProperties, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager resourceManager) : base(nightlyMaintenanceService)
        {
            _resourceManager = resourceManager;
        }

        public UberTileBaseViewModel(Jalvitor.Udb.Mobile.Core.Interfaces.General.ICacheService cacheService, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalCacheHelper localCacheHelper, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IApplicationProperties applicationProperties, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager resourceManager) : this(null, cacheService, localCacheHelper, applicationProperties, resourceManager)
        {
        }

        /// <summary>
        /// Shows the tile's data: the model kept for the tile (its cached model), when there is
        /// one, goes to the cached task first; then the fresh task loads, the tile loading
        /// meanwhile. A failed load shows the tile's error instead of its data.
        /// </summary>
        protected async void DisplayData(System.Func<System.Threading.CancellationToken, System.Threading.Tasks.Task> freshDataTask, System.Func<object, System.Threading.Tasks.Task> cachedDataTask)
        {
            ErrorVisibility = false;
            ShowLoading = true;
            try
            {
                if (DataModel != null)
                    await cachedDataTask(DataModel);
                await freshDataTask(System.Threading.CancellationToken.None);
            }
            catch (System.Exception exception)
            {
                ErrorMessageText = exception.Message;
                ErrorVisibility = true;
            }
            finally
            {
                ShowLoading = false;
            }
        }

        /// <summary>
        /// Sets the field and raises the property's change when the value differs; gives the value set.
        /// </summary>
        protected T RaiseAndSetIfChanged<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            SetProperty(ref field, value, propertyName);
            return value;
        }

        /// <summary>
        /// Sets the field and raises the property's change when the value differs.
        /// </summary>
        protected bool Set<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
            => SetProperty(ref field, value, propertyName);

        /// <summary>
        /// The tile's busy state around a command.
        /// </summary>
        protected void SetBusyState(bool isBusy) => IsLoading = isBusy;

        /// <summary>
        /// Shows the generic error text through the app's error service.
        /// </summary>
        protected void DisplayGenericError()
        {
            var message = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager>().TryGetResourceText(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ResourceKey.GenericErrorMessageText);
            _ = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IErrorService>().ShowAsync(new System.Exception(message), message);
        }

        /// <summary>
        /// Shows the text kept under the key through the app's error service.
        /// </summary>
        protected System.Threading.Tasks.Task ShowErrorAsync(string resourceKey)
        {
            var message = _resourceManager.TryGetResourceText(resourceKey);
            return Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IErrorService>().ShowAsync(new System.Exception(message), message);
        }
    }
}
