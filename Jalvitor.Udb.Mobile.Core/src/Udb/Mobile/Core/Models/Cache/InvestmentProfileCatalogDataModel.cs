/*
 * Describes a cached InvestmentProfileCatalog from the trading-securities catalog through
 * IDataModel, together with the refresh window, ModelState, ModelStatus and RefreshWaitTime the
 * contract asks for. Each property offers only a set accessor with NoInlining, which keeps the JIT
 * from inlining it. Callers can assign values but cannot read them back through this type.
 */
using System;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class InvestmentProfileCatalogDataModel : IDataModel<InvestmentProfileCatalog>
    {
        public InvestmentProfileCatalog Model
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
