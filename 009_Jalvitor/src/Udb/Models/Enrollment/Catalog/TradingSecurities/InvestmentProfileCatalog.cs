namespace Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities
{
    /// <summary>
    /// The trading catalog of investment profile choices (api/trading/catalog/investment-profile); no member is read by the client yet.
    /// </summary>
    public sealed class InvestmentProfileCatalog
    {
        /// <summary>The investment types an investment profile offers.</summary>
        public System.Collections.Generic.List<SimpleCatalog> investmentTypes { get; set; }

        /// <summary>The investment preferences' choices, and the catalog's help text (its title and two lines).</summary>
        public System.Collections.Generic.List<SimpleCatalog> TimeHorizons { get; set; } = new System.Collections.Generic.List<SimpleCatalog>();
        public System.Collections.Generic.List<SimpleCatalog> RiskTolerances { get; set; } = new System.Collections.Generic.List<SimpleCatalog>();
        public System.Collections.Generic.List<SimpleCatalog> DividendInstructions { get; set; } = new System.Collections.Generic.List<SimpleCatalog>();
        public string Title { get; set; }
        public string SubTitleFirstLine { get; set; }
        public string SubTitleSecondLine { get; set; }

        /// <summary>The experience levels offered for each kind of security.</summary>
        public System.Collections.Generic.List<ExperienceLevel> MarginExperienceLevels { get; set; } = new System.Collections.Generic.List<ExperienceLevel>();
        public System.Collections.Generic.List<ExperienceLevel> StockExperienceLevels { get; set; } = new System.Collections.Generic.List<ExperienceLevel>();
        public System.Collections.Generic.List<ExperienceLevel> AnnuitiesExperienceLevels { get; set; } = new System.Collections.Generic.List<ExperienceLevel>();
        public System.Collections.Generic.List<ExperienceLevel> BondExperienceLevels { get; set; } = new System.Collections.Generic.List<ExperienceLevel>();
        public System.Collections.Generic.List<ExperienceLevel> MutualFundExperienceLevels { get; set; } = new System.Collections.Generic.List<ExperienceLevel>();
        public System.Collections.Generic.List<ExperienceLevel> OptionExperienceLevels { get; set; } = new System.Collections.Generic.List<ExperienceLevel>();
        public System.Collections.Generic.List<ExperienceLevel> TransactionExperienceLevels { get; set; } = new System.Collections.Generic.List<ExperienceLevel>();
    }

    /// <summary>An experience level of the catalog, by its key; the one a profile holds is marked active.</summary>
    public sealed class ExperienceLevel
    {
        public string Key { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }
}
