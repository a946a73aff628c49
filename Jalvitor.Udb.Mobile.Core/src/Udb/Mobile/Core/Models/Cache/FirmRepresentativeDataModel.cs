/*
 * Keeps the list of firm representatives in the cache, with the state and status of the entry and
 * an expiration date from IDataModelExtended. Model, ModelState, ModelStatus and ExpirationDate
 * each store to a private field and return it unchanged, with no checks or locking. The expiration
 * date is only held here; deciding whether the entry has lapsed is left to whoever reads it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache entry for firm representatives. Like FeatureFlagDatamodel, it implements
    /// IDataModelExtended and so carries an expiration date.
    /// </summary>
    public sealed class FirmRepresentativeDataModel : IDataModel<IEnumerable<FirmRepresentative>>, IDataModelExtended
    {
        private IEnumerable<FirmRepresentative> _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;
        /// <summary>
        /// This extra field backs the expiration date required by IDataModelExtended.
        /// </summary>
        private DateTime _expirationDate;

        /// <summary>
        /// A new entry has a null model, zero-member state and status, and an ExpirationDate of
        /// DateTime.MinValue. That value compares as earlier than any real time, so an entry whose
        /// date was never set reads as already expired.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FirmRepresentativeDataModel()
        {

        }

        /// <summary>
        /// The sequence is stored as given and is not copied into a list. If a lazy query is
        /// assigned, each enumeration of Model runs that query again.
        /// </summary>
        public IEnumerable<FirmRepresentative> Model { get => _model; [MethodImpl(MethodImplOptions.NoInlining)] set { _model = value; } }

        public DateTime LastRefreshTimeEnd { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime LastRefreshTimeStart { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public ModelState ModelState { get => _modelState; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelState = value; } }

        public ModelStatus ModelStatus { get => _modelStatus; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        public int RefreshWaitTime { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The DateTime is stored with its Kind. Comparison uses ticks alone, so a Local value and
        /// a Utc value for the same instant compare as different times.
        /// </summary>
        public DateTime ExpirationDate { get => _expirationDate; [MethodImpl(MethodImplOptions.NoInlining)] set { _expirationDate = value; } }
    }
}
