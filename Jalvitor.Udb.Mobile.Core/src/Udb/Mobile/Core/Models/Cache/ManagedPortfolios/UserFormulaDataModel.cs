/*
 * Stores a List of UserFormula items for the cache as an IDataModel<List<UserFormula>>. Model is
 * the single readable and writable member. The refresh-time, state, status and wait-time
 * properties have setters only, so their values cannot be read back through this class.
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
    public sealed class UserFormulaDataModel : IDataModel<List<UserFormula>>
    {
        /// <summary>
        /// Null from construction until a list is assigned through Model.
        /// </summary>
        private List<UserFormula> model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public List<UserFormula> Model
        {
            get => model;
            // The list reference itself is stored. Items a caller later adds to or removes from
            // that same list show up through Model, and the reverse also holds.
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
        /// The constructor assigns nothing, so Model is null on a new instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserFormulaDataModel()
        {
        }
    }
}
