/*
 * Describes cached HolidayDates for loan payments through IDataModel, carrying the same decimal
 * TotalOutstandingBalanceLoan member as the loan payment frequency model. All properties are
 * set-only and marked NoInlining, so callers assign values here but read none of them back through
 * this type.
 */
using System;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class LoanPaymentHolidaysResponseDataModel : IDataModel<HolidayDates>
    {
        public HolidayDates Model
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
        /// This has the same name and decimal type as the frequency model's balance, so one value
        /// can be passed to both models.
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
