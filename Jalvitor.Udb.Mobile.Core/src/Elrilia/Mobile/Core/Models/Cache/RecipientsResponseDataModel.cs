/*
 * Caches the list of Payee entries with its state, status and refresh bookkeeping for the
 * IDataModel<List<Payee>> contract. Model is read-write. The refresh times and wait time can only
 * be set, and the refresh times pass through ReflectionHelpers.SetIfAboveZeroTicks.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Payees;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class RecipientsResponseDataModel : IDataModel<List<Payee>>
    {
        List<Payee> _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        /// <summary>
        /// The getter returns the stored list itself, so adding or removing payees through it
        /// changes the cached entry without going through the setter.
        /// </summary>
        public List<Payee> Model
        {
            get => _model;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _model = value;
        }
        public DateTime LastRefreshTimeEnd
        {
            // The helper gets the field by ref and decides what it stores.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => ReflectionHelpers.SetIfAboveZeroTicks(ref _previousRefreshTimeEnd, value);
        }
        public DateTime LastRefreshTimeStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => ReflectionHelpers.SetIfAboveZeroTicks(ref _previousRefreshTimeStart, value);
        }
        /// <summary>
        /// _state holds the zero value of ModelState until it is assigned.
        /// </summary>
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
        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _waitTime = value;
        }
    }
}
