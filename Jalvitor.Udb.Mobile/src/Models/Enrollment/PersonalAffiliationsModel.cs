/*
 * Records the applicant's affiliations: three flags for FINRA, shareholder and political ties,
 * plus text fields for the entity, affiliation, company and symbol, title, and the company and
 * political countries.
 */
namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed class PersonalAffiliationsModel
    {
        public bool FinraEnabled { get; set; }
        public bool ShareholderEnabled { get; set; }
        public bool PoliticalEnabled { get; set; }
        public string NameOfEntity { get; set; }
        public string Affiliation { get; set; }
        public string NameOfCompanyAndSymbol { get; set; }
        public string Title { get; set; }
        public string CompanyCountry { get; set; }
        public string PoliticalCountry { get; set; }
    }
}
