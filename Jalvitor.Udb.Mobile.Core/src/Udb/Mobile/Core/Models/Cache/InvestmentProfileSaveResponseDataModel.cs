/*
 * Describes the cached result of saving a trading investment profile, a
 * TradingInvestmentProfileSaveResponse, through IDataModel, with the refresh times, ModelState,
 * ModelStatus and RefreshWaitTime beside it. Each property declares only a set accessor under
 * NoInlining, so this type accepts values but exposes none of them for reading.
 */
using System;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class InvestmentProfileSaveResponseDataModel : IDataModel<TradingInvestmentProfileSaveResponse>
    {
        public TradingInvestmentProfileSaveResponse Model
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
