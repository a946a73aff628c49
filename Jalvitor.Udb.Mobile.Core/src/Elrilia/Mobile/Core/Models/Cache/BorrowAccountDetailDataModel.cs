/*
 * Holds an account-details object, the UdbAccountDetails type under a local alias, together with
 * its refresh bookkeeping: start and end timestamps, state, status and a wait time. Each property
 * reads its field directly and writes it only through SetValue, so nothing is computed in this
 * class.
 */
using ElriliaAccountDetails = Jalvitor.Udb.Models.Accounts.UdbAccountDetails;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed partial class BorrowAccountDetailDataModel : IDataModel<ElriliaAccountDetails>
    {
        /// <summary>
        /// Null until assigned, so readers must handle a missing model.
        /// </summary>
        ElriliaAccountDetails model;
        public ElriliaAccountDetails Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        DateTime lastRefreshTimeEnd;
        public DateTime LastRefreshTimeEnd
        {
            get => lastRefreshTimeEnd;
            set
            {
                SetValue(ref lastRefreshTimeEnd, value);
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue; this class neither orders it against LastRefreshTimeEnd
        /// nor reads either value.
        /// </summary>
        DateTime lastRefreshTimeStart;
        public DateTime LastRefreshTimeStart
        {
            get => lastRefreshTimeStart;
            set
            {
                SetValue(ref lastRefreshTimeStart, value);
            }
        }

        /// <summary>
        /// State and status are stored apart from each other and from the timestamps.
        /// </summary>
        ModelState modelState;
        public ModelState ModelState
        {
            get => modelState;
            set
            {
                SetValue(ref modelState, value);
            }
        }
        ModelStatus modelStatus;
        public ModelStatus ModelStatus
        {
            get => modelStatus;
            set
            {
                SetValue(ref modelStatus, value);
            }
        }
        
        int refreshWaitTime;
        public int RefreshWaitTime
        {
            get => refreshWaitTime;
            set
            {
                SetValue(ref refreshWaitTime, value);
            }
        }     
        
    }
}
