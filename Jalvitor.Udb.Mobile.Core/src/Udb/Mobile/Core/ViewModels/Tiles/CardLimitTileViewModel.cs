/*
 * Tile view model for card limits; its only addition is a set-only ProductTileItems of
 * LimitCardModel items, declared with new.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed class CardLimitTileViewModel : ProductTileBaseViewModel
    {
        #region Fields

        ObservableRangeCollection<LimitCardModel> _productTileItems;

        #endregion

        #region Properties

        /// <summary>
        /// The new modifier hides any inherited ProductTileItems, so code that reaches this object
        /// through the base type does not see the value stored here.
        /// </summary>
        public new ObservableRangeCollection<LimitCardModel> ProductTileItems { set => SetProperty(ref _productTileItems, value); }
        #endregion

        #region Constructors

        public CardLimitTileViewModel() { }

        #endregion
    }
}
