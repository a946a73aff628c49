/*
 * Holds nullable available and total balances for a balance detail page, with each setter going
 * through SetProperty from the base view model. The constructor keeps the navigation service it is
 * given. Shell query attributes are accepted but not read, so the balances change only when their
 * properties are set.
 */
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

using Jalvitor.Udb.Mobile.Core.ViewModels;

using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Enums;
using Rg.Plugins.Popup.Services;


namespace Jalvitor.Udb.Mobile.ViewModels {
    public sealed class AccountBalanceDetailViewModel : BaseViewModel, IQueryAttributable {
        /// <summary>
        /// Both balance fields start as null until a value is assigned.
        /// </summary>
        private decimal? _availableBalance;
        private decimal? _totalBalance;
        public decimal? AvailableBalance { get => this._availableBalance; set => this.SetProperty(ref this._availableBalance, value); }
        public decimal? TotalBalance { get => this._totalBalance; set => this.SetProperty(ref this._totalBalance, value); }
        readonly INavigationService _navigationService;
        public AccountBalanceDetailViewModel(INavigationService navigationService, INightlyMaintenanceService nightlyMaintenanceService) {
            this._navigationService = navigationService;
        }

        /// <summary>
        /// The body is empty, so both balances stay as they were for any query, including an empty
        /// or null one.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query) {}
    }
}
