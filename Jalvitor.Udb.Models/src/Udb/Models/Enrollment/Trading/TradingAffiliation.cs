using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Enrollment.Person;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    /// Typed form of an affiliation; TradingAffiliationSave carries the same fields as plain
    /// strings.
    /// </summary>
    public sealed class TradingAffiliation
    {
        /// <summary>
        /// The name of a Trading catalog.
        /// </summary>
        public string Name { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The type of affiliation (should bind to trading catalog).
        /// </summary>
        public TradingSecuritiesPersonalAffiliation AffiliationTypeName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Country code (should bind to trading catalog).
        /// </summary>
        public string CountryCode { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The entity (should bind to trading catalog).
        /// </summary>
        public string Entity { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The company symbol (should bind to trading catalog).
        /// </summary>
        public string CompanySymbol { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The person's company title (should bind to an enum).
        /// </summary>
        public CompanyTitle CompanyTitleName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The affiliation's kind by name (StockExchangeFinraAffiliation, PoliticalExposureAffiliation)
        /// and whether the applicant has it.
        /// </summary>
        public string AffiliationType { get; set; }
        public bool? IsSelected { get; set; }

        /// <summary>
        /// The affiliation as the personal affiliations screen sends it: whether the applicant has it,
        /// its description, the entity's and owner's names, the company and its symbol, the person it
        /// names and the applicant's answers on the industry and crimes.
        /// </summary>
        public bool affiliation { get; set; }
        public string description { get; set; }
        public string name { get; set; }
        public string nameOfOwner { get; set; }
        public string symbols { get; set; }
        public TradingAffiliationSymbol symbol { get; set; }
        public string selectedPerson { get; set; }
        public bool removedFromIndustry { get; set; }
        public bool convictedOfCrime { get; set; }
        public bool chargedWithCrime { get; set; }
        // The additional personal information step's affiliation: its kind, the firm or entity, the company and the role.
        public Jalvitor.Udb.Mobile.Utilities.Enumerations.TradingAffiliationType Type { get; set; }
        public Jalvitor.Udb.Mobile.Utilities.Enumerations.TradingAffiliationLocation Location { get; set; }
        public string AffiliateFirm { get; set; }
        public string CompanyName { get; set; }
        public bool Employee { get; set; }
        public bool Officer { get; set; }
        public bool Owner { get; set; }
        public bool IsHolding { get; set; }
    }

    /// <summary>
    /// A company and its trading symbol.
    /// </summary>
    public sealed class TradingAffiliationSymbol
    {
        public string CompanyName { get; set; }
        public string CompanySymbol { get; set; }
    }
}
