/*
 * Holds the working state of a trading investment profile: the profile itself, the wizard sections
 * already completed, one catalog link as a name and EndpointLink pair, and three catalogs of
 * choices for time horizon, risk tolerance and dividend instructions. These are readable
 * auto-properties. The IDataModel members beside them take only set accessors, so the profile is
 * read back from InvestmentProfile rather than from Model.
 */
using System;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed partial class InvestmentProfileResponseDataModel : IDataModel<TradingInvestmentProfile>
    {
        /// <summary>The catalog link's name (for example "ManagedPortfolio.Default") and its address, as a profile's links list them.</summary>
        public string Key { get; set; }
        /// <summary>
        /// Null until assigned, like Key. The two are separate properties, so setting one does not
        /// set the other.
        /// </summary>
        public Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.EndpointLink Value { get; set; }

        /// <summary>The investment profile being filled in and the trading wizard's sections completed.</summary>
        public TradingInvestmentProfile InvestmentProfile { get; set; }
        /// <summary>
        /// Has no initializer, so this list is null until a caller assigns one.
        /// </summary>
        public System.Collections.Generic.List<TradingFormSection> CompletedSections { get; set; }

        /// <summary>The investment preferences' choices from the catalog.</summary>
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog> TimeHorizonCatalog { get; set; } = new System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog>();
        /// <summary>
        /// Like the time horizon list above, this list and the dividend list start empty rather
        /// than null, so they can be enumerated or added to at once. A caller can still replace one
        /// with null through its setter.
        /// </summary>
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog> RiskToleranceCatalog { get; set; } = new System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog>();
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog> DividendInstructionCatalog { get; set; } = new System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog>();

        /// <summary>
        /// Assigning Model does not fill InvestmentProfile; the two are independent members.
        /// </summary>
        public TradingInvestmentProfile Model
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
