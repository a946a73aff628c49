/*
 * Caches one AccountPeople payload beside its refresh start and end times, a state and status
 * pair, and a wait time. Setters copy the value into the backing field and do nothing else, so no
 * property depends on another and the order of assignment doesn't matter. Until set, Model is null
 * and both times are DateTime.MinValue.
 */
using System;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.RIA
{
    public sealed class AccountPeopleDataModel : IDataModel<AccountPeople>
    {
        private AccountPeople _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        /// <summary>
        /// Model reads back; the other properties are write-only.
        /// </summary>
        public AccountPeople Model
        {
            get => _model;
            set {
                _model = value;
            }
        }

        /// <summary>
        /// Independent of LastRefreshTimeStart: a start of 10:05 and an end of 10:00 are both
        /// accepted, since neither setter reads the other field.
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
    }
}
