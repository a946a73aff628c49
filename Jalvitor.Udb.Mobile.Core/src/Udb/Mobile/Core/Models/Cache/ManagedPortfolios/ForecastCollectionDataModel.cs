/*
 * Keeps a ForecastCollection and its refresh bookkeeping; all six properties take values from
 * callers but have private getters, so they can be read back only from inside this type.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class ForecastCollectionDataModel : IDataModel<ForecastCollection>
    {
        #region Fields



        #endregion Fields



        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        public ForecastCollection Model { set; private get; }

        /// <summary>
        /// An unset DateTime here stays at DateTime.MinValue, the type's default.
        /// </summary>
        public System.DateTime LastRefreshTimeEnd { set; private get; }

        public System.DateTime LastRefreshTimeStart { set; private get; }

        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel
    }
}
