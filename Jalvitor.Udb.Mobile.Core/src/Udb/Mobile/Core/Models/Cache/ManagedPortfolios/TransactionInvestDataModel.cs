/*
 * Holds a sequence of TransactionInvest entries for the cache as an
 * IDataModel<IEnumerable<TransactionInvest>>. Values pass in and out only through Model.
 * LastRefreshTimeEnd, LastRefreshTimeStart, ModelState, ModelStatus and RefreshWaitTime accept
 * assignments but have no getter to read them.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class TransactionInvestDataModel : IDataModel<IEnumerable<TransactionInvest>>
    {
        /// <summary>
        /// Backing field for Model. It is null until a sequence is assigned, so enumeration needs a
        /// null check first.
        /// </summary>
        private IEnumerable<TransactionInvest> model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public IEnumerable<TransactionInvest> Model
        {
            get => model;
            // The sequence reference is kept as given. A lazy query stored here runs again each
            // time a caller enumerates Model.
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
        /// The constructor is empty, so a new instance starts with a null Model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TransactionInvestDataModel()
        {
        }
    }
}
