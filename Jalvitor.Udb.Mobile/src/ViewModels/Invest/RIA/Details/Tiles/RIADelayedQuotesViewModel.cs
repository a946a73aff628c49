/*
 * Holds the bindable state of a delayed quotes tile in a layout-managed details list: position,
 * updating and downloading flags, and a context object. It loads no data. ReceiveParameters only
 * raises change notifications for Position, IsDownloading and Context, so bound views re-read
 * whatever values those properties already have.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.IXDEZO;
using Newtonsoft.Json;
using System.Collections.Generic;
using Xamarin.Forms;
using Account = Jalvitor.Udb.Models.IXDEZO.Account;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    /// <summary>
    /// RIA's delayed quotes View model. Inherited class of <see cref="BaseViewModel"/> and <see cref="ILayoutManagerDetailsItemSupport"/> .
    /// </summary>
    public sealed class RIADelayedQuotesViewModel : BaseViewModel, ILayoutManagerDetailsItemSupport
    {
        #region Private Fields
        bool _isDownloading;
        private readonly ILayoutManagerDetailsItem _layoutManagerDetailItem;

        private BaseProductTileViewModel _context;
        ListItemPositionEnum _position;
        private bool _isUpdating;
        #endregion Private Fields

        #region Public Properties
        public ILayoutManagerDetailsItem LayoutManagerDetailsItem { get => _layoutManagerDetailItem; }

        public ListItemPositionEnum Position { get => _position; set => SetProperty(ref _position, value); }
        public bool IsUpdating { get => _isUpdating; set => SetProperty(ref _isUpdating, value); }

        public bool IsDownloading { get => _isDownloading; set => SetProperty(ref _isDownloading, value); }

        /// <summary>
        /// The setter casts with "as", so a value that is not a BaseProductTileViewModel is stored
        /// as null.
        /// </summary>
        public object Context { get => _context; set => SetProperty(ref _context, value as BaseProductTileViewModel); }
        #endregion

        #region Public Methods
        public RIADelayedQuotesViewModel() { }



        /// <summary>
        /// The parameter dictionary is never read, and none of the three properties is changed
        /// here.
        /// </summary>
        public void ReceiveParameters(Dictionary<string, object> parameters)
        {
            OnPropertyChanged(nameof(Position));
            OnPropertyChanged(nameof(IsDownloading));
            OnPropertyChanged(nameof(Context));
        }
        #endregion
    }
}
