using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// Base for bottom sheets: stores close commands supplied by the sheet and can pop the sheet,
    /// then notify a callback.
    /// </summary>
    public partial class BaseSheetViewModel : BaseViewModel
    {
        private ICommand _onSheetClosedCommand;
        protected readonly INavigationService _navigationService;

        /// <summary>
        /// Binded To the Close Command
        /// </summary>
        private AsyncCommand _closeSheetAsyncCommand;

        /// <summary>
        /// Binded To the Close Command
        /// </summary>
        private ICommand _closeSheetCommand;

        public readonly IResourceManager _resourceManager;

        public ICommand OnSheetClosedCommand { set => SetProperty(ref _onSheetClosedCommand, value); }

        public BaseSheetViewModel(INavigationService navigationService, IResourceManager resourceManager = null)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
        }

        /// <summary>
        /// The caller path and member name parameters are filled by the compiler and not used by
        /// this method.
        /// </summary>
        public void SetCloseSheetAsyncCommand(AsyncCommand command, [CallerFilePath]string memberPath = "", [CallerMemberName]string memberName = "") => _closeSheetAsyncCommand = command;

        public void SetCloseSheetCommand(ICommand command, [CallerFilePath]string memberPath = "", [CallerMemberName]string memberName = "") => _closeSheetCommand = command;

        public void CloseSheet()
        {
            // The pop is started without awaiting, so the callback below can run before the sheet
            // has finished closing.
            _navigationService.PopSheetAsync();

            // With no callback set, closing only pops the sheet.
            if (_onSheetClosedCommand != null)
            {
                _onSheetClosedCommand.Execute(null);
            }
        }

        /// <summary>
        /// The navigation service the sheet was made with, for the sheets that move on after closing.
        /// </summary>
        protected INavigationService NavigationService => _navigationService;

        /// <summary>
        /// CloseSheet awaited: the sheet is popped before the callback runs and the caller goes on.
        /// </summary>
        protected async System.Threading.Tasks.Task CloseAsync()
        {
            await _navigationService.PopSheetAsync();
            _onSheetClosedCommand?.Execute(null);
        }

        /// <summary>
        /// Services the sheets that declare no constructor of their own read; the parameterless
        /// constructor takes them from the app's container.
        /// </summary>
        protected readonly IDialogService _dialogService;
        protected readonly IPreferencesService _preferencesService;
        protected readonly ICommandManager _commandManager;
        protected readonly IXamarinEssentialsService _xamarinEssentialsService;
        protected readonly ILocalStorageManager LocalStorageManager;

        /// <summary>
        /// The app's resource lookups under the name the sheets read their texts by.
        /// </summary>
        protected IResourceManager _cultureHandler => _resourceManager;

        /// <summary>
        /// For the sheets the container makes without arguments: navigation, resources and the
        /// services above come from the app's container.
        /// </summary>
        public BaseSheetViewModel() : this(AppContainer.Instance.Resolve<INavigationService>(), AppContainer.Instance.Resolve<IResourceManager>())
        {
            _dialogService = AppContainer.Instance.Resolve<IDialogService>();
            _preferencesService = AppContainer.Instance.Resolve<IPreferencesService>();
            _commandManager = AppContainer.Instance.Resolve<ICommandManager>();
            _xamarinEssentialsService = AppContainer.Instance.Resolve<IXamarinEssentialsService>();
            LocalStorageManager = AppContainer.Instance.Resolve<ILocalStorageManager>();
        }

        /// <summary>
        /// The names the sheets close under: Close awaits the pop, DismissSheet starts it.
        /// </summary>
        protected System.Threading.Tasks.Task Close() => CloseAsync();

        protected void DismissSheet() => CloseSheet();

        /// <summary>
        /// The navigation of the app's main page, for the sheets that read its stack or pop the
        /// modal they sit on.
        /// </summary>
        protected Xamarin.Forms.INavigation Navigation
        {
            get => _navigation ?? Xamarin.Forms.Application.Current.MainPage.Navigation;
            set => _navigation = value;
        }
        private Xamarin.Forms.INavigation _navigation;

        /// <summary>Puts the sheet away before its choice leads on to another screen.</summary>
        protected void Reset() => CloseSheet();
    }
}
