/*
 * Holds an AssetAllocationCollection with two refresh timestamps, a ModelState, a ModelStatus and
 * an int wait value, each settable from outside but readable only inside the class.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class AssetAllocationCollectionDataModel : IDataModel<AssetAllocationCollection>
    {
        #region Fields



        #endregion Fields



        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        /// <summary>
        /// Holds whatever value is assigned; before any assignment it has its type's default.
        /// </summary>
        public AssetAllocationCollection Model { set; private get; }

        public System.DateTime LastRefreshTimeEnd { set; private get; }

        public System.DateTime LastRefreshTimeStart { set; private get; }

        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        /// <summary>
        /// Starts at 0 when never set, and no unit is fixed here.
        /// </summary>
        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel
    }
}
