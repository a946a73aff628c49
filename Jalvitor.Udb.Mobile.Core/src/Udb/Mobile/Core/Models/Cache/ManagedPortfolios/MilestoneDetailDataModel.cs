/*
 * Holds a MilestonesDetail with refresh timestamps, a ModelState, a ModelStatus and an int wait
 * value; public setters paired with private getters make every property write-only for outside
 * callers.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    /// <summary>
    /// Carries the same model type as GoalsDetailResponseDataModel, yet the two are distinct sealed
    /// classes and share no storage.
    /// </summary>
    public sealed class MilestoneDetailDataModel : IDataModel<MilestonesDetail>
    {
        #region Fields



        #endregion Fields



        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        public MilestonesDetail Model { set; private get; }

        public System.DateTime LastRefreshTimeEnd { set; private get; }

        public System.DateTime LastRefreshTimeStart { set; private get; }

        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel

    }
}
