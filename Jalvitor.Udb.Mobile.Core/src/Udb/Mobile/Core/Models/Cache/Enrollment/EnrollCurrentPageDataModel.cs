using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment
{
    /// <summary>
    /// Cache entry for a single string tied to the current enrollment page, read through
    /// IDataModel&lt;string&gt;. It keeps the value with its state, status, refresh times and wait
    /// time.
    /// </summary>
    public sealed class EnrollCurrentPageDataModel : IDataModel<string>
    {
        /// <summary>
        /// Null until assigned, which is distinct from an empty string.
        /// </summary>
        private string model;
        /// <summary>
        /// Starts as DateTime.MinValue, as does refreshTimeEnd.
        /// </summary>
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        /// <summary>
        /// Zero by default until a wait time is set.
        /// </summary>
        private int waitTimer;

        public string Model
        {
            get => model;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { model = value; }
        }

        public DateTime LastRefreshTimeEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public DateTime LastRefreshTimeStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public ModelState ModelState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public ModelStatus ModelStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// The account and deposit step's answers kept with the page (the terms the applicant agreed to).
        /// </summary>
        public AccountDepositSelectionPageDataModel AccountDepositSelectionPageDataModel { get; set; }

        /// <summary>The enrollment's page the user is on, and whether it was reached by continuing an application.</summary>
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.EnrollPageEnum CurrentPage { get; set; }
        public bool IsFromContinueMethod { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnrollCurrentPageDataModel()
        {
        }
    }

    /// <summary>
    /// The account and deposit step's answers: whether the terms and conditions were agreed to.
    /// </summary>
    public sealed class AccountDepositSelectionPageDataModel
    {
        public bool AgreeTermsConditions { get; set; }
    }
}
