/*
 * Keeps one UdbAccountDetails, imported under the alias ElriliaAccountDetails, in the cache with
 * its refresh bookkeeping. The model, state and status have getters and setters over their fields,
 * while the refresh times and wait time are setters only. Each refresh time is passed by ref to
 * ReflectionHelpers.SetIfAboveZeroTicks, so that helper decides what the field stores.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using ElriliaAccountDetails = Jalvitor.Udb.Models.Accounts.UdbAccountDetails;
using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache wrapper for ElriliaAccountDetails, despite the Portfolio name. It has no expiry, and
    /// all members are setters.
    /// </summary>
    public sealed class PortfolioResponseDataModel : IDataModel<ElriliaAccountDetails>
    {
        ElriliaAccountDetails _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        /// <summary>
        /// The alias resolves to UdbAccountDetails, so Model is of that type, and there is no
        /// separate ElriliaAccountDetails class behind it.
        /// </summary>
        public ElriliaAccountDetails Model
        {
            get => _model;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _model = value;
        }
        public DateTime LastRefreshTimeEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => ReflectionHelpers.SetIfAboveZeroTicks(ref _previousRefreshTimeEnd, value);
        }
        public DateTime LastRefreshTimeStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => ReflectionHelpers.SetIfAboveZeroTicks(ref _previousRefreshTimeStart, value);
        }
        public ModelState ModelState
        {
            get => _state;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _state = value;
        }

        public ModelStatus ModelStatus
        {
            get => _status;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _status = value;
        }
        /// <summary>
        /// The value goes straight into _waitTime with no range check, so negative values are kept.
        /// </summary>
        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _waitTime = value;
        }
    }
}
