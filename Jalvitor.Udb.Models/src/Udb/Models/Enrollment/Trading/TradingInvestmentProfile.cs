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

        /// <summary>The profile's id, the features the customer opted into (margin, options, the elite tier, in that order)
        /// and the trading wizard's state.</summary>
        public System.Guid Id { get; set; }
        public List<TradingFeature> Features { get; set; }
        public TradingWizardState WizardState { get; set; } = new TradingWizardState();

        /// <summary>The experiences under the name the experience step uses.</summary>
        public List<TradingExperience> Experiences { get => TradingExperiences; set => TradingExperiences = value; }

        /// <summary>The experience level picked for each kind of security (a catalog entry by its key).</summary>
        public Catalog.TradingSecurities.ExperienceLevel MarginExperienceLevel { get; set; }
        public Catalog.TradingSecurities.ExperienceLevel StockExperienceLevel { get; set; }
        public Catalog.TradingSecurities.ExperienceLevel AnnuitiesExperienceLevel { get; set; }
        public Catalog.TradingSecurities.ExperienceLevel BondExperienceLevel { get; set; }
        public Catalog.TradingSecurities.ExperienceLevel MutualFundExperienceLevel { get; set; }
        public Catalog.TradingSecurities.ExperienceLevel OptionExperienceLevel { get; set; }
        public Catalog.TradingSecurities.ExperienceLevel OptionTransactionExperienceLevel { get; set; }

        /// <summary>The dividend instruction's code (the entry <see cref="DividendInstructions"/> holds).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string DividendInstruction { get => DividendInstructions?.Code; set => DividendInstructions = value; }

        /// <summary>The investment goals, the overall experience and the dividend instruction by their catalog ids, and the
        /// experience level of each kind of security (as the edit screen reads them).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<int> TradingObjectives => InvestmentObjective == null ? new List<int>() : new List<int> { InvestmentObjective.id };
        [Newtonsoft.Json.JsonIgnore]
        public List<int> OverallExperiences => OverallInvestmentExperience == null ? new List<int>() : new List<int> { OverallInvestmentExperience.id };
        [Newtonsoft.Json.JsonIgnore]
        public int DividendOption => DividendInstructions?.id ?? 0;
        [Newtonsoft.Json.JsonIgnore]
        public TradingLevel MarginExperience => TradingExperience.LevelOf(MarginExperienceLevel?.Key);
        [Newtonsoft.Json.JsonIgnore]
        public TradingLevel StocksExperience => TradingExperience.LevelOf(StockExperienceLevel?.Key);
        [Newtonsoft.Json.JsonIgnore]
        public TradingLevel AnnuitiesExperience => TradingExperience.LevelOf(AnnuitiesExperienceLevel?.Key);
        [Newtonsoft.Json.JsonIgnore]
        public TradingLevel BondsExperience => TradingExperience.LevelOf(BondExperienceLevel?.Key);
        [Newtonsoft.Json.JsonIgnore]
        public TradingLevel MutualFundsExperience => TradingExperience.LevelOf(MutualFundExperienceLevel?.Key);
        [Newtonsoft.Json.JsonIgnore]
        public TradingLevel OptionsExperience => TradingExperience.LevelOf(OptionExperienceLevel?.Key);
        [Newtonsoft.Json.JsonIgnore]
        public TradingLevel OptionTransactionExperience => TradingExperience.LevelOf(OptionTransactionExperienceLevel?.Key);

        /// <summary>The member the profile belongs to, its state and its record's history.</summary>
        public string MemberId { get; set; }
        public string MembershipId { get; set; }
        public string MembershipNumber { get; set; }
        public string Status { get; set; }
        public string SourceCode { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? DateCreated { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime? DateModified { get; set; }
    }

    /// <summary>An investment profile's state: a new one, not yet reviewed.</summary>
    public enum Enum_INVESTMENT_PROFILE_STATUS
    {
        NEW
    }

    /// <summary>
    /// Where the trading wizard stands: whether it is left (the completion screen follows) and the sections it has recorded.
    /// </summary>
    public sealed class TradingWizardState
    {
        public bool Exit { get; set; }
        public List<TradingFormSection> SectionStateList { get; set; } = new List<TradingFormSection>();
    }

    /// <summary>The trading wizard's sections (the documents section follows the experiences).</summary>
    public enum TradingFormSection
    {
        Documents
    }
}
