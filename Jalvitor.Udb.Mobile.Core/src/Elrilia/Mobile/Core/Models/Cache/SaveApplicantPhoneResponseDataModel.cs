/*
 * Caches one ApplicantPhone together with the state, status and refresh bookkeeping of the
 * IDataModel contract. Model, ModelState and ModelStatus are plain field-backed properties. The
 * two refresh times and the wait time are write-only, and the times are handed by ref to
 * ReflectionHelpers.SetIfAboveZeroTicks.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class SaveApplicantPhoneResponseDataModel : IDataModel<ApplicantPhone>
    {
        ApplicantPhone _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        /// <summary>
        /// The value is stored as given with no validation, so a null or partly filled
        /// ApplicantPhone is kept unchanged.
        /// </summary>
        public ApplicantPhone Model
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
        /// The int wait time defaults to 0 and accepts any value, including negatives.
        /// </summary>
        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _waitTime = value;
        }
    }
}
