/*
 * Stores a sequence of ScheduledTransferResponse items plus refresh timestamps, state, status and
 * a wait value; outside code can only assign these, since each getter is private.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorInvest;

using System.Collections.Generic;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class InvestScheduledTransferResponseDataModel : IDataModel<IEnumerable<ScheduledTransferResponse>>
    {
        #region Fields



        #endregion Fields



        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        /// <summary>
        /// Only the reference is kept, so a lazily built sequence is not enumerated on assignment;
        /// its items are produced whenever it is read and can differ between reads.
        /// </summary>
        public IEnumerable<ScheduledTransferResponse> Model { set; private get; }

        public System.DateTime LastRefreshTimeEnd { set; private get; }

        public System.DateTime LastRefreshTimeStart { set; private get; }

        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel
    }
}
