using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class MarkettingBillboardTileViewModel
    {
        /// <summary>
        /// The component key the tile is laid out under (its cache key): which billboard it shows.
        /// </summary>
        private string TileCacheKey => DataModelCacheKeyValue;

        /// <summary>
        /// Whether the tile shows (the layout's visibility of the block, DisplayTile).
        /// </summary>
        private bool Visible { set => DisplayTile = value; }

        /// <summary>
        /// Sets the field and raises the property's change when the value differs; answers the value.
        /// </summary>
        private TRet RaiseAndSetIfChanged<TRet>(ref TRet backingField, TRet newValue, [CallerMemberName] string propertyName = null)
        {
            SetProperty(ref backingField, newValue, propertyName);
            return newValue;
        }
    }
}
