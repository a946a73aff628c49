/*
 * View model for an error screen that offers two actions: closing, which asks the navigation
 * service to go back two levels, and calling support, which opens the phone dialer with a fixed
 * number through the essentials service. The commands stay null until InitializeCommands assigns
 * them, so a view bound before that call has nothing to execute.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Views;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class WentWrongServiceViewModel : BaseViewModel
    {
        #region properties

        private readonly INavigationService _navigationService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;

        #endregion

        #region command

        public ICommand CloseCommand { set; get; }

        public ICommand OpenDialCommand { set; get; }

        #endregion

        #region constructores

        public WentWrongServiceViewModel(
            INavigationService navigationService,
            IXamarinEssentialsService xamarinEssentialsService)
        {
            this._navigationService = navigationService;
            this._xamarinEssentialsService = xamarinEssentialsService;
        }

        public override void Initialize()
        {
        }

        #endregion

        #region methods

        private async Task GoToView()
        {
            // The count of 2 and the flag are passed to the navigation service unchanged; changing
            // the count changes how many pages the close action leaves.
            await this._navigationService.GoBackAtAsync(2, true);
        }

        private async Task OpenDialer()
        {
            // The number is a literal here, so changing the number that is dialled means editing
            // this line.
            this._xamarinEssentialsService.OpenDialer("8005550199");
        }

        public override void InitializeCommands()
        {
            // Each command wraps an async method in a lambda that becomes async void, so Execute
            // returns at the first await and an exception thrown inside never reaches the caller
            // of Execute.
            CloseCommand = new Command(async () => await GoToView());
            OpenDialCommand = new Command(async () => await OpenDialer());
        }

        #endregion
    }
}
