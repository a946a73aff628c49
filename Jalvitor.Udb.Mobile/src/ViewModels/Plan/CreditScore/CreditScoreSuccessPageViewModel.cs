/*
 * Backs the credit score success page, whose single command returns to the previous page when the
 * user chooses to view the score.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    public sealed class CreditScoreSuccessPageViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        public ICommand ViewCreditScoreCommand { internal get; set; }
        public CreditScoreSuccessPageViewModel(INavigationService navigationService) => _navigationService = navigationService;
        /// <summary>
        /// The command is null until this runs, and tapping it pops exactly one page.
        /// </summary>
        public sealed override void InitializeCommands() =>
            ViewCreditScoreCommand = new Command(async () => await _navigationService.GoBackAsync());
    }
}
