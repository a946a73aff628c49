using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Enrollment.Catalog;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    ///  The model to contains the investment profile snapshot 
    ///  on Trading and also some information about the bank 
    ///  product details for the application.
    /// </summary>
    public sealed class TradingInvestmentProfile
    {
        /// <summary>
        /// Catalog entries are used for reading; TradingInvestmentProfileSave holds the same
        /// answers as strings.
        /// </summary>
        public SimpleCatalog OverallInvestmentExperience { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public SimpleCatalog InvestmentObjective { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public SimpleCatalog TimeHorizon { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public SimpleCatalog RiskTolerance { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public SimpleCatalog DividendInstructions { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// CashSweepProgram appears only here, so a save does not carry this flag.
        /// </summary>
        public bool CashSweepProgram { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// A list of experiences, one per security type; it may be null.
        /// </summary>
        public List<TradingExperience> TradingExperiences { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>The investment types the profile holds (each a catalog entry).</summary>
        public List<TradingType> tradingTypes { get; set; }
    }
}
