using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// The controls a screen places, by container in the order of their positions.
    /// </summary>
    public sealed partial class LayoutManager
    {
        public IReadOnlyDictionary<string, List<LayoutManagerModule>> Modules { get; private set; } = new Dictionary<string, List<LayoutManagerModule>>();

        public void InitializePlugins(IEnumerable<LayoutManagerModule> modules)
            => Modules = modules.GroupBy(m => m.ContainerName).ToDictionary(g => g.Key, g => g.OrderBy(m => m.Position).ToList());
    }
}
