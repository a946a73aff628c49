/*
 * Keeps a sequence of State entries for the cache with refresh times, a state, a status and a wait
 * time. It also offers States as a null-safe view of the same sequence: States never returns null,
 * while Model may.
 */
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class StatesListDataModel : IDataModel<IEnumerable<State>>
    {
        private IEnumerable<State> mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;

        /// <summary>
        /// Stored as given. States returns this same sequence when it is set and an empty one when
        /// it is null, so a Model left null reads there as zero states.
        /// </summary>
        public IEnumerable<State> Model
        {
            get => mModel;
            set { mModel = value; }
        }

        /// <summary>The states, under the name the address screens read.</summary>
        public IEnumerable<State> States => mModel ?? System.Linq.Enumerable.Empty<State>();

        public DateTime LastRefreshTimeEnd
        {
            set { mLastRefreshTimeEnd = value; }
        }

        public DateTime LastRefreshTimeStart
        {
            set { mLastRefreshTimeStart = value; }
        }

        public ModelState ModelState
        {
            get => mModelState;
            set { mModelState = value; }
        }

        public ModelStatus ModelStatus
        {
            get => mModelStatus;
            set { mModelStatus = value; }
        }

        public int RefreshWaitTime
        {
            set { mRefreshWaitTime = value; }
        }
    }
}
