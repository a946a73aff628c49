using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App
    {
        /// <summary>
        /// The data of the app's pages (what the tiles read to shape themselves).
        /// </summary>
        public PageDataManager PageDataManager { get; } = new PageDataManager();
    }
}
