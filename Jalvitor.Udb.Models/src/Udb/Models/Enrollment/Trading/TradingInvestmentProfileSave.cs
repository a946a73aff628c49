using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    ///  The model to contains the investment profile snapshot 
    ///  on Trading and also some information about the bank 
    ///  product details for the application.
    /// </summary>
    public sealed class TradingInvestmentProfileSave
    {
        /// <summary>
        /// Flat string version of TradingInvestmentProfile that omits CashSweepProgram; each string
        /// stands for a catalog value.
        /// </summary>
        public string OverallInvestmentExperience { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string InvestmentObjective { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string TimeHorizon { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string RiskTolerance { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string DividendInstructions { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Reuses TradingExperience without change, because its fields are already strings.
        /// </summary>
        public List<TradingExperience> TradingExperiences { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>The investment types chosen (each a catalog entry).</summary>
        public List<TradingType> tradingTypes { get; set; }

        /// <summary>The dividend instruction's code (<see cref="DividendInstructions"/>), the profile's id, state and last change.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string DividendInstruction { get => DividendInstructions; set => DividendInstructions = value; }
        public System.Guid Id { get; set; }
        public string Status { get; set; }
        public bool IsActive { get; set; }
        public System.DateTime? DateModified { get; set; }
    }
}
