using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.General
{
    /// <summary>
    /// This is the popup variant whose retry closes itself after a short delay. Unlike the modal
    /// view model, it is sealed and keeps its navigation service private.
    /// </summary>
    public sealed class SomethingWentWrongNutViewModel : BaseViewModel
    {
        #region Private Properties

        private NavigationBarType _navigationBarType;
        private readonly INavigationService _navigationService;
        private ICommand _tryAgainCommand;
        private bool _isClosing;

        #endregion

        #region Commands

        public ICommand TryAgainCommand
        {
            get => _tryAgainCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _tryAgainCommand, value);
        }

        /// <summary>
        /// The page sets its own close action here (Navigation of the page).
        /// </summary>
        public ICommand CloseCommand { get; set; }

        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SomethingWentWrongNutViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            // Retry only closes this popup, and the page underneath is left to reload itself.
            TryAgainCommand = new Command(TryAgainAction);
        }

        #endregion

        #region Commands Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TryAgainAction(object obj)
        {
            // The 500 ms wait gives the current tap or animation time to finish before the popup
            // closes. Tapping again before that close has finished is ignored.
            if (_isClosing)
                return;
            _isClosing = true;
            this.Wait(500, _ =>
            {
                // The disappearing logic is forced before the pop, so cleanup runs even though the
                // popup is removed by code rather than by the user.
                ForceOnDisappearingAction();
                // The returned task is not awaited, so the close runs in the background and any
                // failure from it is not seen here.
                _navigationService.PopPopupPageAsync().ContinueWith(t => _isClosing = false);
            });
        }

        /// <summary>
        /// Runs the view model's disappearing logic, as when the page leaves the screen.
        /// </summary>
        private void ForceOnDisappearingAction() => OnDisappearing();

        /// <summary>
        /// Runs the action on the main thread once the given milliseconds have passed.
        /// </summary>
        private async void Wait(int milliseconds, System.Action<object> action)
        {
            await System.Threading.Tasks.Task.Delay(milliseconds);
            Device.BeginInvokeOnMainThread(() => action(null));
        }

        #endregion

        #region Properties

        public NavigationBarType NavigationBarType
        {
            get => _navigationBarType;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _navigationBarType, value);
        }

        #endregion
    }
}
