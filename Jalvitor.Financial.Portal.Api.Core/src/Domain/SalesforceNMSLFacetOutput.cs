/*
 * Data-only type that combines an operation outcome (message, id, success flag, errors, created
 * flag) with many lead and loan fields. No member has logic. The only constraints are StringLength
 * attributes on the two name fields and the phone field, and they take effect only where a
 * DataAnnotations validator reads them. Numeric fields are value types, so unset ones stay zero
 * rather than null.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SalesforceNMSLFacetOutput
    {
        public string Message { get; set; }

        public string id { get; set; }

        public bool success { get; set; }

        /// <summary>
        /// Typed as System.Array, so elements of any type fit here and callers must cast them to
        /// read them.
        /// </summary>
        public Array errors { get; set; }

        public bool created { get; set; }

        public string NMLS_ID { get; set; }

        /// <summary>
        /// Caps each name field at fifty characters when validated; the attribute itself neither
        /// truncates nor rejects a value on assignment.
        /// </summary>
        [StringLength(50)]
        public string firstname { get; set; }

        [StringLength(50)]
        public string lastname { get; set; }

        public string leadSource { get; set; }

        /// <summary>
        /// Caps the phone field at fifteen characters under validation, and separators count toward
        /// that limit.
        /// </summary>
        [StringLength(15)]
        public string phone { get; set; }

        public string subBranch { get; set; }

        public string email { get; set; }

        public string webSource { get; set; }

        public string accountId { get; set; }

        public string contactId { get; set; }

        public string wcpl_Scorecard { get; set; }

        public string leadsourcedetail { get; set; }

        /// <summary>
        /// Money-like amounts in this type are decimal, so they keep exact base-ten values.
        /// </summary>
        public decimal cash_out { get; set; }

        public string prepayment_penalty { get; set; }

        public string property_state { get; set; }

        public string underwriting_doctype { get; set; }

        public string interest_only { get; set; }

        public string broker_compensation { get; set; }

        public string ratelock_term { get; set; }

        public string cross_collateralization { get; set; }

        public string axosbanking_relationship { get; set; }

        public string purpose { get; set; }

        public string fico { get; set; }

        public decimal property_value { get; set; }

        public decimal loan_amount { get; set; }

        public string property_type { get; set; }

        public string ocuppancy { get; set; }

        public string citizenship { get; set; }

        public string program { get; set; }

        public string guid { get; set; }

        public string programtitle { get; set; }

        public string units { get; set; }

        public string pledged_assets { get; set; }

        /// <summary>
        /// Reserve months and property counts are int, so they read as 0 when not supplied.
        /// </summary>
        public int months_of_reserves { get; set; }

        public int number_properties_financed { get; set; }

        public int property_zip_code { get; set; }

        public string month_12_mortgage_history { get; set; }

        public string month_24_mortgage_history { get; set; }

        public string bankruptcy_type { get; set; }

        public string bankruptcy_seasoning { get; set; }

        public string housing_event_type { get; set; }

        public string housing_event_history { get; set; }

        public string email_me { get; set; }

        public decimal second_loan_amount { get; set; }

        public decimal heloc_Line_amount { get; set; }

        public decimal heloc_drawn_amount { get; set; }

        public decimal appraisal_amount { get; set; }

        /// <summary>
        /// The ltv value is stored as given; nothing here derives it from loan_amount and
        /// property_value.
        /// </summary>
        public decimal ltv { get; set; }

        public string Open_6_month_reserve_account { get; set; }

        public string country { get; set; }

        public string product_type { get; set; }

        public string Desired_lock_period { get; set; }

        public string number_of_stories { get; set; }
    }
}
