/*
 * Caches one ValueModel payload with refresh start and end times, a state, a status, a wait time
 * and an expiration date. Setters store what they receive and nothing more, so no member is
 * derived from another and any assignment order works. Model, ModelState, ModelStatus and
 * ExpirationDate can be read back; the times and the wait time have setters only.
 */
using System;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.RIA
{
    public sealed class ValueModelDataModel : IDataModel<ValueModel>, IDataModelExtended
    {
        private ValueModel _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;
        /// <summary>
        /// DateTime.MinValue until set, so an unset expiry is earlier than any real date.
        /// </summary>
        private DateTime _expirationDate;

        public ValueModel Model
        {
            get => _model;
            set {
                _model = value;
            }
        }

        /// <summary>
        /// A start of 10:05 with an end of 10:00 is accepted, since neither setter reads the other
        /// field.
        /// </summary>
        public DateTime LastRefreshTimeEnd
        {
            set
            {
                _lastRefreshTimeEnd = value;
            }
        }

        public DateTime LastRefreshTimeStart
        {
            set 
            {
                _lastRefreshTimeStart = value;
            }
        }

        public ModelState ModelState
        {
            get => _modelState;
            set 
            {
                _modelState = value;
            }
        }

        public ModelStatus ModelStatus
        {
            get => _modelStatus;
            set
            {
                _modelStatus = value;
            }
        }

        public int RefreshWaitTime
        {
            set
            {
                _refreshWaitTime = value;
            }
        }

        /// <summary>
        /// No check ties it to the refresh times.
        /// </summary>
        public DateTime ExpirationDate
        {
            get => _expirationDate;
            set {
                _expirationDate = value;
            }
        }
    }
}
