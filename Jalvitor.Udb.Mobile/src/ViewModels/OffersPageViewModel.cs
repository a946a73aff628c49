/*
 * Thin page wrapper around an injected OffersTileViewModel. The constructor stores the tile
 * through the OffersTileViewModel property, which raises a change notification, and OnAppearing
 * forwards to the tile's own OnAppearing.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Settings;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using FullScreenListItem = Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class OffersPageViewModel : BaseViewModel
    {
        private OffersTileViewModel _offersTileViewModel;
        private bool _showBank;

        /// <summary>
        /// Unlike the other pages' list properties, this setter raises a notification on every
        /// assignment, even of the same instance.
        /// </summary>
        public OffersTileViewModel OffersTileViewModel
        {
            get => _offersTileViewModel;
            set
            {
                _offersTileViewModel = value;
                OnPropertyChanged();
            }
        }

        public OffersPageViewModel(
             INightlyMaintenanceService nightlyMaintenanceService,
            OffersTileViewModel offersTileViewModel)
        {
            OffersTileViewModel = offersTileViewModel;
        }

        private void SetBillboard()
        {
        }

        /// <summary>
        /// The null-conditional call makes this a no-op when no tile is set.
        /// </summary>
        public sealed override void OnAppearing()
        {
            _offersTileViewModel?.OnAppearing();
        }
    }
}
