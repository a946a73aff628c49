using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LayoutManager
    {
        private readonly Dictionary<string, List<object>> _tiles = new Dictionary<string, List<object>>();

        /// <summary>
        /// The tiles of the page's section: the container makes the section's tile (and starts it)
        /// the first time it is asked for, and the same one is handed on after.
        /// </summary>
        public List<T> GetTileViewModels<T>(string sectionId) where T : class
        {
            if (!_tiles.TryGetValue(sectionId, out var tiles))
            {
                var tile = AppContainer.Instance.Resolve<T>();
                (tile as ViewModels.BaseTileViewModel<object>)?.Init();
                _tiles[sectionId] = tiles = new List<object> { tile };
            }
            return tiles.OfType<T>().ToList();
        }

        /// <summary>The tiles of the page's sections, as the page shows them.</summary>
        public IEnumerable<object> Tiles => _tiles.Values.SelectMany(tiles => tiles).ToList();
    }
}
