/*
 * Returns the saved investment profile as plain strings. It holds the same choices
 * TradingInvestmentProfileSave sends, the experiences, and NextStep, which names the step that
 * follows. Unlike the save model, it has no Id and no tradingTypes.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    public sealed class TradingInvestmentProfileSaveResponse
    {
        public string OverallInvestmentExperience { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string InvestmentObjective { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string TimeHorizon { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string RiskTolerance { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// DividendInstruction below reads and writes this same value and is JsonIgnore'd, so
        /// serialized output carries the code once, under this name.
        /// </summary>
        public string DividendInstructions { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public List<TradingExperience> TradingExperiences { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Free text; nothing in this model limits which steps it may name.
        /// </summary>
        public string NextStep { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>The dividend instruction's code (<see cref="DividendInstructions"/>), the profile's id, state and last change.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string DividendInstruction { get => DividendInstructions; set => DividendInstructions = value; }
        public string Status { get; set; }
        public bool IsActive { get; set; }
        public System.DateTime? DateModified { get; set; }
    }
}
