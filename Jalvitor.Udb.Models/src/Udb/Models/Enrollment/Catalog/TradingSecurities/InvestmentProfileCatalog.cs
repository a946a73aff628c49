using System.Linq;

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

        /// <summary>The investment goals and the overall experiences a profile picks from (each by its id).</summary>
        public System.Collections.Generic.List<TradingCatalogOption> Objectives { get; set; } = new System.Collections.Generic.List<TradingCatalogOption>();
        public System.Collections.Generic.List<TradingCatalogOption> Experiences { get; set; } = new System.Collections.Generic.List<TradingCatalogOption>();

        /// <summary>The preferences' choices and the experience levels as the edit screen lists them (the same entries).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public System.Collections.Generic.IEnumerable<TradingRisk> Risks => System.Linq.Enumerable.Select(RiskTolerances, x => new TradingRisk { Risk = x.id, ShortDescription = x.description });
        [Newtonsoft.Json.JsonIgnore]
        public System.Collections.Generic.IEnumerable<TradingHorizon> Horizons => System.Linq.Enumerable.Select(TimeHorizons, x => new TradingHorizon { Horizon = x.id, Name = x.description });
        [Newtonsoft.Json.JsonIgnore]
        public System.Collections.Generic.IEnumerable<TradingDividendOption> DividendOptions => System.Linq.Enumerable.Select(DividendInstructions, x => new TradingDividendOption { Option = x.id, Description = x.description });
        [Newtonsoft.Json.JsonIgnore]
        public System.Collections.Generic.IEnumerable<Trading.TradingExperience> TradingExperiences =>
            Levels(Trading.TradingCategory.Margin, MarginExperienceLevels).Concat(Levels(Trading.TradingCategory.Stock, StockExperienceLevels))
            .Concat(Levels(Trading.TradingCategory.Annuity, AnnuitiesExperienceLevels)).Concat(Levels(Trading.TradingCategory.Bond, BondExperienceLevels))
            .Concat(Levels(Trading.TradingCategory.MutualFund, MutualFundExperienceLevels)).Concat(Levels(Trading.TradingCategory.Option, OptionExperienceLevels))
            .Concat(Levels(Trading.TradingCategory.OptionTransactions, TransactionExperienceLevels));

        private static System.Collections.Generic.IEnumerable<Trading.TradingExperience> Levels(Trading.TradingCategory category, System.Collections.Generic.IEnumerable<ExperienceLevel> levels)
            => System.Linq.Enumerable.Select(levels ?? new ExperienceLevel[0], x => new Trading.TradingExperience(category, Trading.TradingExperience.LevelOf(x.Key)) { Name = x.Description });
    }

    /// <summary>A catalog choice by its id and name.</summary>
    public sealed class TradingCatalogOption
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A risk tolerance choice: its id and its short and detailed texts.</summary>
    public sealed class TradingRisk
    {
        public int Risk { get; set; }
        public string ShortDescription { get; set; }
        public string DetailedDescription { get; set; }
    }

    /// <summary>A time horizon choice: its id and its text.</summary>
    public sealed class TradingHorizon
    {
        public int Horizon { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A dividend instruction choice: its id and its text.</summary>
    public sealed class TradingDividendOption
    {
        public int Option { get; set; }
        public string Description { get; set; }
    }

    /// <summary>An experience level of the catalog, by its key; the one a profile holds is marked active.</summary>
    public sealed class ExperienceLevel
    {
        public string Key { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }
}
