/*
 * Describes a cached sequence of LoanPaymentFrequency values through IDataModel and adds a decimal
 * TotalOutstandingBalanceLoan next to the refresh, state, status and wait members. Every property
 * has only a set accessor with NoInlining, so values go in but cannot be read back through this
 * type.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Transfers.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class LoanPaymentFrequencyResponseDataModel : IDataModel<IEnumerable<LoanPaymentFrequency>>
    {
        public IEnumerable<LoanPaymentFrequency> Model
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

        /// <summary>
        /// Decimal holds base-ten amounts exactly, so a balance such as 0.10 keeps its cents
        /// without binary rounding.
        /// </summary>
        public decimal TotalOutstandingBalanceLoan
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}
