/*
 * Holds a BorrowingResponse with refresh timestamps, state, status and a wait time, and as an
 * IDataModelExtended it also keeps an ExpirationDate. Every setter passes its own backing field to
 * SetValue, and no property reads another, so expiry is never checked against the refresh times
 * within this class.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed partial class BorrowingResponseDataModel : IDataModel<BorrowingResponse>, IDataModelExtended
    {
        /// <summary>
        /// Null until first set.
        /// </summary>
        BorrowingResponse model;
        public BorrowingResponse Model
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
        /// The start and end timestamps both begin at DateTime.MinValue and are set independently.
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
        
        /// <summary>
        /// Accepts any int; zero is the default.
        /// </summary>
        int refreshWaitTime;
        public int RefreshWaitTime
        {
            get => refreshWaitTime;
            set
            {
                SetValue(ref refreshWaitTime, value);
            }
        }     
        
        /// <summary>
        /// Defaults to DateTime.MinValue, earlier than any real date, so a plain comparison with
        /// the current time treats an unset value as already past.
        /// </summary>
        DateTime expirationDate;
        public DateTime ExpirationDate
        {
            get => expirationDate;
            set
            {
                SetValue(ref expirationDate, value);
            }
        }

    }
}
