/*
 * Holds one rate-watch lead as plain properties: contact details, loan figures, consent flags and
 * tracking strings, with no logic of its own. Only FirstName, LastName, Phone, ZipCode and Email
 * carry validation attributes. These take effect only when a caller runs DataAnnotations
 * validation, such as MVC model binding, and a null value passes them.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SalesforceRateWatchViewModel
    {
        [StringLength(50, ErrorMessage = "Firstname exceeded the limit length.")]
        public string FirstName { get; set; }
        [StringLength(50, ErrorMessage = "Lastname exceeded the limit length.")]
        public string LastName { get; set; }

        public string LeadSource { get; set; }

        /// <summary>
        /// The limit counts every character, punctuation included: "(555) 123-4567" is 14
        /// characters and fits within 15.
        /// </summary>
        [StringLength(15, ErrorMessage = "Phone exceeded the limit length.")]
        public string Phone { get; set; }

        public string SubBranch { get; set; }

        [EmailAddress]
        public string Email { get; set; }
        public string Brand { get; set; }

        public string Identifier_GUID { get; set; }
        public string Identifier_ID { get; set; }

        /// <summary>
        /// The bools default to false and the doubles below default to 0 when the input leaves them
        /// out.
        /// </summary>
        public bool PayOffSecondMortgage { get; set; }
        public bool SecondMortgageProceeds { get; set; }

        LoanPurposeInterestSCO loanPupose;

        /// <summary>
        /// Backed by an explicit field, but it behaves like an auto-property because the getter and
        /// setter only read and write that field.
        /// </summary>
        public LoanPurposeInterestSCO LoanPurpose { get => loanPupose; set => loanPupose = value; }
        public double BaseLoanAmount { get; set; }
        public double SalesPrice { get; set; }
        public double AppraisedValue { get; set; }
        public double MortgageBalance { get; set; }
        public double CashOut { get; set; }
        public double DownPayment { get; set; }
        public CreditScoreSCO CreditScore { get; set; }

        /// <summary>
        /// Five characters fit a plain ZIP such as 12345, while the ZIP+4 form 12345-6789 is 10
        /// characters and fails.
        /// </summary>
        [StringLength(5, ErrorMessage = "Zipcode exceeded the limit length.")]
        public string ZipCode { get; set; }

        public double Points { get; set; }

        public PropertyTypeSCO PropertyType { get; set; }

        public PropertyIntendedSCO Occupancy { get; set; }

        public bool VaFirstTimeUse { get; set; }
        public bool EscrowImpounds { get; set; }

        public string NmlsId { get; set; }
        public bool LastEConsent { get; set; }

        public bool LastSMSConsent { get; set; }
        public string WebSource { get; set; }
        public string VCID { get; set; }
        public string utm_source { get; set; }
        public string utm_medium { get; set; }
        public string utm_campaign { get; set; }
        public string utm_content { get; set; }
        public string utm_term { get; set; }

        public string UserType { get; set; }
    }
}
