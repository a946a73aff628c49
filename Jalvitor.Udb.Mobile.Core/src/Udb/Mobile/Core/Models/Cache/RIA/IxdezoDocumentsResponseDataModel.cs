/*
 * Caches a sequence of Statement items with refresh bookkeeping: start and end times, a state, a
 * status and a wait time. Setters only store their value; no property is computed, validated or
 * announced, and assignment order doesn't matter.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.RIA
{
    public sealed class IxdezoDocumentsResponseDataModel : IDataModel<IEnumerable<Statement>>
    {
        /// <summary>
        /// Stores whatever reference is given: a List assigned here and later changed by its owner
        /// shows those changes through Model, and a lazy query runs again on every enumeration.
        /// </summary>
        private IEnumerable<Statement> _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        /// <summary>
        /// Any int is accepted, including 0 and negatives.
        /// </summary>
        private int _refreshWaitTime;

        public IEnumerable<Statement> Model
        {
            get => _model;
            set {
                _model = value;
            }
        }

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
    }
}
