/*
 * Drives an error modal whose Try Again command pops the modal through the navigation service.
 * CloseCommand is left for the page to assign, and NavigationBarType is stored through
 * SetProperty.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.General
{
    public partial class SomethingWentWrongModalViewModel : BaseViewModel
    {
        #region Private Properties

        private NavigationBarType _navigationBarType;
        /// <summary>
        /// Protected, unlike the other fields, so a derived view model can navigate with the same
        /// service.
        /// </summary>
        protected readonly INavigationService _navigationService;
        private ICommand _tryAgainCommand;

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
        public SomethingWentWrongModalViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitializeCommands()
        {
            // Until this runs, TryAgainCommand is null; CloseCommand is not created here.
            TryAgainCommand = new Command(TryAgainCommandAction);
        }

        /// <summary>
        /// Retry closes this modal; the page underneath reloads itself.
        /// </summary>
        private async void TryAgainCommandAction() => await _navigationService.PopModalAsync();

        #endregion

        /// <summary>
        /// Read and written freely; the setter only stores the value via SetProperty.
        /// </summary>
        public NavigationBarType NavigationBarType
        {
            get => _navigationBarType;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _navigationBarType, value);
        }
    }
}
