/*
 * Describes a cached list of clearing Order records through IDataModel, and through
 * IDataModelExtended it also carries an ExpirationDate. Each property has only a set accessor,
 * marked NoInlining so the JIT keeps it as a separate call. Values can be assigned but not read
 * back through this type.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class InvestOrderListDataModel : IDataModel<IEnumerable<Order>>, IDataModelExtended
    {
        public IEnumerable<Order> Model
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
        /// The invest tab model implements the same extended interface and compares its expiration
        /// date with DateTime.UtcNow, so a UTC value keeps the two comparable.
        /// </summary>
        public DateTime ExpirationDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}
