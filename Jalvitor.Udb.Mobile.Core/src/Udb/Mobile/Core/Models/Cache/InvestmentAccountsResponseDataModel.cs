/*
 * Describes a cached InvestmentAccountsResponse through IDataModel, with the refresh start and end
 * times, ModelState, ModelStatus and RefreshWaitTime the contract pairs with it. All six
 * properties have only a set accessor marked NoInlining, so a caller can hand values in but has no
 * getter to read them through this type.
 */
using System;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class InvestmentAccountsResponseDataModel : IDataModel<InvestmentAccountsResponse>
    {
        public InvestmentAccountsResponse Model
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
