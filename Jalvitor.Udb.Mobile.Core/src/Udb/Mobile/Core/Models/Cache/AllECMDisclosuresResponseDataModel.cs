/*
 * Describes a cache entry whose payload is a sequence of ECMDisclosure items, exposed through
 * IDataModel next to the refresh start and end times, ModelState, ModelStatus and RefreshWaitTime
 * that the contract pairs with a payload. Every property in this part declares only a set accessor
 * marked NoInlining. Code holding this type can assign values but cannot read any of them back
 * through it.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed partial class AllECMDisclosuresResponseDataModel : IDataModel<IEnumerable<ECMDisclosure>>
    {
        public IEnumerable<ECMDisclosure> Model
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
