/*
 * Keeps a sequence of RiskQuestionAnswers for the cache as an
 * IDataModel<IEnumerable<RiskQuestionAnswers>>. Model is the one member that can be both set and
 * read. The refresh-time, state, status and wait-time properties declare setters only and expose
 * no getter.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class RiskQuestionsResponseDataModel : IDataModel<IEnumerable<RiskQuestionAnswers>>
    {
        /// <summary>
        /// Null from construction until a sequence is assigned, so a caller enumerating Model must
        /// check for null first.
        /// </summary>
        private IEnumerable<RiskQuestionAnswers> model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public IEnumerable<RiskQuestionAnswers> Model
        {
            get => model;
            // Stores the sequence reference itself rather than a snapshot. A deferred LINQ query
            // assigned here is re-evaluated on each enumeration of Model.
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
        /// The constructor sets nothing, so Model starts as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RiskQuestionsResponseDataModel()
        {
        }
    }
}
