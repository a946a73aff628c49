/*
 * Two independent property bags with no behavior. The first holds contact, consent, tracking and
 * article fields. The second holds a long loan-scenario profile, mostly in lower-case,
 * underscore-separated names, plus contact and profile strings. Neither class refers to the other.
 * Length limits come from StringLength attributes and apply only when a caller validates the
 * object, and null passes them. Numeric fields default to 0 when the input leaves them out.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SitecoreContactViewModel
    {
        public string Brand { get; set; }

        /// <summary>
        /// The limit counts characters, so a 51-character first name fails validation while a null
        /// or empty one passes.
        /// </summary>
        [StringLength(50, ErrorMessage = "Firstname exceeded the limit length.")]
        public string FirstName { get; set; }

        [StringLength(50, ErrorMessage = "Lastname exceeded the limit length.")]
        public string LastName { get; set; }

        public string LeadSource { get; set; }

        [StringLength(15, ErrorMessage = "Phone exceeded the limit length.")]
        public string Phone { get; set; }

        public string SubBranch { get; set; }

        public string Email { get; set; }

        public string Identifier_GUID { get; set; }
        public string Identifier_ID { get; set; }
        public string WebSource { get; set; }
        /// <summary>
        /// Both consent flags default to false, so an omitted value can't be told apart from an
        /// explicit false.
        /// </summary>
        public bool LastEConsent { get; set; }
        public bool LastSMSConsent { get; set; }
        public string VCID { get; set; }
        public string UtmSource { get; set; }
        public string UtmMedium { get; set; }
        public string UtmCampaign { get; set; }
        public string UtmContent { get; set; }
        public string UtmTerm { get; set; }
        public string UserType { get; set; }
        public string guid { get; set; }
        public string Source { get; set; }
        public string ArticleTitle { get; set; }
        /// <summary>
        /// The dates are kept as raw strings, so no date format is parsed or checked here.
        /// </summary>
        public string EmbargoDate { get; set; }
        public string ExpirationDate { get; set; }
        public string ArticleId { get; set; }
        public string ArticleLink { get; set; }
    }

    public sealed class SitecoreContactWcplViewModel
    {
        /// <summary>
        /// Amounts in this class use decimal, which stores base-ten values such as 0.1 exactly.
        /// </summary>
        public decimal loan_amount { get; set; }
        public decimal property_value { get; set; }
        public string purpose { get; set; }
        public string property_type { get; set; }
        public string units { get; set; }
        public string interest_only { get; set; }
        public decimal cash_out { get; set; }
        public string pledged_assets { get; set; }
        public string cross_collateralization { get; set; }
        public string occupancy { get; set; }
        public string prepayment_penalty { get; set; }
        public string fico { get; set; }
        /// <summary>
        /// The counts are ints that default to 0, so an omitted count reads the same as zero.
        /// </summary>
        public int months_of_reserves { get; set; }
        public int number_properties_financed { get; set; }
        /// <summary>
        /// An int keeps no leading zeros, so a ZIP of 01234 is held as 1234.
        /// </summary>
        public int property_zip_code { get; set; }
        public string underwriting_doctype { get; set; }
        public string citizenship { get; set; }
        public string self_employed { get; set; }
        public string month_12_mortgage_history { get; set; }
        public string month_24_mortgage_history { get; set; }
        public string bankruptcy_type { get; set; }
        public string bankruptcy_seasoning { get; set; }
        public string housing_event_type { get; set; }
        public string housing_event_history { get; set; }
        public string broker_compensation { get; set; }
        public string nmls_Id { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string email_me { get; set; }
        public decimal second_loan_amount { get; set; }
        public decimal heloc_Line_amount { get; set; }
        public decimal heloc_drawn_amount { get; set; }
        public decimal appraisal_amount { get; set; }
        public decimal ltv { get; set; }
        public string Open_6_month_reserve_account { get; set; }
        public string country { get; set; }
        public string product_type { get; set; }
        public string Desired_lock_period { get; set; }
        public string number_of_stories { get; set; }

        /// <summary>
        /// Name sits alongside firstname and lastname, but no code links them, and setting one
        /// leaves the others unchanged.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Only firstname, lastname and subBranch carry length limits in this class, and every
        /// other field is accepted as given.
        /// </summary>
        [StringLength(50, ErrorMessage = "FirstName exceeded the limit length.")]
        public string firstname { get; set; }

        [StringLength(50, ErrorMessage = "LastName exceeded the limit length.")]
        public string lastname { get; set; }

        public string leadSource { get; set; }

        /// <summary>
        /// In this class the 15-character limit is on subBranch, while phone has no limit.
        /// </summary>
        [StringLength(15, ErrorMessage = "Subbranch exceeded the limit length.")]
        public string subBranch { get; set; }

        public string webSource { get; set; }
        public string accountId { get; set; }
        public string contactId { get; set; }
        public string wcpl_Scorecard { get; set; }
        public string leadsourcedetail { get; set; }
        public string prepayment_penalty2 { get; set; }
        public string property_state { get; set; }
        public string underwriting_doctype2 { get; set; }
        public string ratelock_term { get; set; }
        public string axosbanking_relationship { get; set; }
        public string ocuppancy { get; set; }
        public string Program { get; set; }
        /// <summary>
        /// The guid is a plain string with no format check, so any text binds to it.
        /// </summary>
        public string guid { get; set; }
        public string Bio { get; set; }
        public string Title { get; set; }
        public string Experience { get; set; }
        public string PictureUrl { get; set; }
    }
}
