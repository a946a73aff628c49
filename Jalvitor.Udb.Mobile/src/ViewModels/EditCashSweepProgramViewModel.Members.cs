using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The cash sweep edit's own members the first commit leaves out: the screen's chrome flags (dock, close,
    /// login and cancel buttons, title, shadow, padding), the menu panel's item and its navigation, the pending
    /// back-navigation entries, and the save of the programme chosen into the enrollment kept in the cache.
    /// </summary>
    public sealed partial class EditCashSweepProgramViewModel
    {
        /// <summary>The programmes in the order the screen lists their cards; a card's code is its name in capitals.</summary>
        public enum SelectionOptions
        {
            Cash,
            EnhancedCashSweep,
            SweepToETF
        }

        /// <summary>Back-navigation entries the flow leaves for this screen (each initialize consumes one).</summary>
        private static readonly Stack<string> SandwichMap = new Stack<string>();

        private bool _showDockButton;
        private bool _showCloseButton;
        private bool _disposeNavigationSystem;
        private bool _showLoginButton;
        private bool _showTitle;
        private bool _showShadow;
        private bool _showPader;
        private bool _iShowCancelButton;
        private JalvitorSelectorCardItem _menuPanelItemTapped;

        public bool ShowDockButton { get => _showDockButton; set => SetProperty(ref _showDockButton, value); }
        public bool ShowCloseButton { get => _showCloseButton; set => SetProperty(ref _showCloseButton, value); }
        public bool DisposeNavigationSystem { get => _disposeNavigationSystem; set => SetProperty(ref _disposeNavigationSystem, value); }
        public bool ShowLoginButton { get => _showLoginButton; set => SetProperty(ref _showLoginButton, value); }
        public bool ShowTitle { get => _showTitle; set => SetProperty(ref _showTitle, value); }
        public bool ShowShadow { get => _showShadow; set => SetProperty(ref _showShadow, value); }
        public bool ShowPader { get => _showPader; set => SetProperty(ref _showPader, value); }
        public bool IShowCancelButton { get => _iShowCancelButton; set => SetProperty(ref _iShowCancelButton, value); }

        /// <summary>The menu panel's item this screen was opened from (its title, subtitle, icon and tab).</summary>
        public JalvitorSelectorCardItem MenuPanelItemTapped { get => _menuPanelItemTapped; set => SetProperty(ref _menuPanelItemTapped, value); }

        /// <summary>The menu item is navigating away: the screen lets it (true).</summary>
        private bool MenuPanelItemNavigating(object item)
        {
            OnNavigatingCommand(item);
            return true;
        }

        /// <summary>The menu item has navigated: its card is marked as the one shown.</summary>
        private void MenuPanelItemNavigated(object item) => OnNavigatedCommand(item);

        /// <summary>
        /// Keeps the programme of the card chosen (its code) in the enrollment being edited, and closes the screen.
        /// With no card chosen nothing is kept.
        /// </summary>
        private async Task OnSaveCommand(object obj)
        {
            var options = CashSweepOptions.ToList();
            var chosen = options.FindIndex(option => option.IsSelected);
            if (chosen < 0)
                return;
            var enrollment = _cacheService.EnrollmentData;
            enrollment.BankingData.CashandSweep = ((SelectionOptions)chosen).ToString().ToUpper();
            await _cacheService.SetAsync(nameof(EnrollmentDataModel), enrollment);
            OnCloseCommand(obj);
        }
    }
}
