/*
 * Carries the current enrollment workflow for the cache as an IDataModel<string> whose Model is a
 * single string. Three auto-properties sit beside Model: SelectedProductType, SdtJointWorkflow and
 * IsAAA. They are read and written independently of Model, so setting one leaves the others
 * unchanged. The refresh and state properties accept values but expose no getter.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment
{
    public sealed class EnrollCurrentWorkFlowDataModel : IDataModel<string>
    {
        /// <summary>
        /// Backing store for Model. It is null until assigned, and an empty string is stored as
        /// given.
        /// </summary>
        private string model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public string Model
        {
            get => model;
            // Strings are immutable, so storing the reference here cannot be changed later by the
            // caller.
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

        /// <summary>The product chosen, the standard application's joint workflow, and whether it is the primary-connect (AAA) one.</summary>
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.ProductType SelectedProductType { get; set; }
        /// <summary>
        /// An enum auto-property, so it holds the enum's zero value until a caller sets it.
        /// </summary>
        public Jalvitor.Udb.Mobile.Utilities.Enumerations.SDTOptions SdtJointWorkflow { get; set; }
        /// <summary>
        /// Defaults to false on a new instance until a caller sets it to true.
        /// </summary>
        public bool IsAAA { get; set; }

        /// <summary>
        /// The constructor sets nothing, so Model is null and the three workflow properties start
        /// at their defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnrollCurrentWorkFlowDataModel()
        {
        }
    }
}
