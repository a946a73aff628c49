/*
 * Carries a single Milestone with two refresh timestamps, a ModelState, a ModelStatus and an int
 * wait value, each assignable from outside and readable only within the class.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class MilestoneDataModel : IDataModel<Milestone>
    {
        #region Fields



        #endregion Fields



        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        /// <summary>
        /// Stored exactly as passed; before assignment it holds the default of Milestone.
        /// </summary>
        public Milestone Model { set; private get; }

        public System.DateTime LastRefreshTimeEnd { set; private get; }

        public System.DateTime LastRefreshTimeStart { set; private get; }

        /// <summary>
        /// Left unset, this holds the default value of ModelState.
        /// </summary>
        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel
    }
}
