/*
 * Describes a cached ApplicationPortfolio through IDataModel and also holds two readable
 * auto-properties: whether the portfolio's goals are completed, and the list of InvestmentGoal
 * entries. The IDataModel members here have only set accessors, so those two auto-properties are
 * the only values in this part that can be read back.
 */
using System;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed partial class InvestmentGoalResponseDataModel : IDataModel<ApplicationPortfolio>
    {
        /// <summary>Whether the application's goals are set, and its goals.</summary>
        public bool? _IsCompleted { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned; check it before enumerating or adding
        /// to it.
        /// </summary>
        public System.Collections.Generic.List<InvestmentGoal> _InvestmentGoals { get; set; }

        public ApplicationPortfolio Model
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public DateTime LastRefreshTimeEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public DateTime LastRefreshTimeStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ModelState ModelState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ModelStatus ModelStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}
