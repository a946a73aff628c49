/*
 * Caches a sequence of GoalWorkflow entries as an IDataModel<IEnumerable<GoalWorkflow>>. Values
 * are stored and read back only through Model. The remaining interface properties declare setters
 * without getters, so nothing assigned to them can be read here.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment
{
    public sealed class GoalWorkflowResponseModel : IDataModel<IEnumerable<GoalWorkflow>>
    {
        /// <summary>
        /// Backing field for Model. It is null after construction and stays null until a sequence
        /// is assigned.
        /// </summary>
        private IEnumerable<GoalWorkflow> model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public IEnumerable<GoalWorkflow> Model
        {
            get => model;
            // The sequence reference is stored without copying, so a lazy query assigned here runs
            // again each time Model is enumerated.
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
        /// The constructor takes no arguments and assigns nothing, so Model starts as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GoalWorkflowResponseModel()
        {
        }
    }
}
