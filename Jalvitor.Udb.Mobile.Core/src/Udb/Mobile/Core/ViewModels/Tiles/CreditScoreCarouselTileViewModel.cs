/*
 * Carousel tile view model whose LayoutManager always returns null; it adds only a parameterless
 * constructor to UberTileBaseViewModel.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed class CreditScoreCarouselTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        #region Properties

        public ILayoutManager LayoutManager { get { return null; } }

        #endregion

        #region Constructors

        public CreditScoreCarouselTileViewModel() { }

        #endregion
    }
}
