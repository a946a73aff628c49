/*
 * Holds a marketing carousel tile's state on top of the base tile's loading and display members: a
 * collection of carousel tile models, a title, and a busy flag.
 */
using System.Collections.ObjectModel;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public class BaseMarketingCarouselTileViewModel : BaseTileViewModel<object>
    {
        private ObservableCollection<MarketingCarouselTileModel> _tiles;
        /// <summary>
        /// Setting Tiles stores the new collection without raising a property change, while Title
        /// and IsBusy notify through SetProperty.
        /// </summary>
        public ObservableCollection<MarketingCarouselTileModel> Tiles { get => _tiles; set { _tiles = value; } }

        public BaseMarketingCarouselTileViewModel()
        {            
        }

        private string _title;
        public string Title { get => _title; set => SetProperty(ref _title, value); }

        private bool _isBusy;
        public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }
    }
}
