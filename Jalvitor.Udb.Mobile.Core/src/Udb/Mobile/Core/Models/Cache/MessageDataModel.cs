/*
 * Describes a cached list of Message items through IDataModel. Model is an auto-property with both
 * accessors, so the list assigned to it is stored and can be read back. The refresh, state, status
 * and wait members have only set accessors.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.MessageCenter;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class MessageDataModel : IDataModel<IList<Message>>
    {
        public IList<Message> Model
        {
            get;
            // NoInlining applies to the compiler-generated setter only; the getter can still be
            // inlined.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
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
