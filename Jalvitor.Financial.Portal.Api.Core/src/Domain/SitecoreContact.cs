/*
 * Carries one contact's name, contact details, lead-source and campaign tags, loan and property
 * figures, and article details as a flat set of settable properties with no logic. The JSON
 * attribute makes serialization leave out each property whose value is null, so a caller sends
 * only the fields it has filled in.
 */
using Newtonsoft.Json;


namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Every property is a string or a nullable double, so any property left unset is null and is
    /// dropped from the output rather than written as null.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public sealed class SitecoreContact
    {
        public string Accountid__c { get; set; }
        public string AffiliateID__c { get; set; }
        public string Association__c { get; set; }
        public string Branch__c { get; set; }
        public string CIF__c { get; set; }
        public string City__c { get; set; }
        public string Contactid__c { get; set; }
        public string County__c { get; set; }
        public string DepositRelationship__c { get; set; }
        public string Email__c { get; set; }
        public string EscrowImpounds__c { get; set; }
        public string FICO__c { get; set; }
        public string FirstName__c { get; set; }
        public string First_UTMCampaign__c { get; set; }
        public string First_UTMContent__c { get; set; }
        public string First_UTMMedium__c { get; set; }
        public string First_UTMSource__c { get; set; }
        public string First_UTMTerm__c { get; set; }
        public string GUID__c { get; set; }
        public string IdentityID__c { get; set; }
        public string Identity__c { get; set; }
        public string Last_E_Consent__c { get; set; }
        public string Last_SMS_Text_Consent__c { get; set; }
        public string LastName__c { get; set; }
        public string LeadSourceDetail__c { get; set; }
        /// <summary>
        /// Nullable, so an unknown amount is left out instead of going out as 0; the same holds for
        /// PropertySalesPrice__c and PropertyValue__c.
        /// </summary>
        public double? LoanAmount__c { get; set; }
        public string LoanPurpose__c { get; set; }
        public string LoanType__c { get; set; }
        public string MarketingSource__c { get; set; }
        public string Oid__c { get; set; }
        public string Original_Lead__c { get; set; }
        public string OtherLeadSoure__c { get; set; }
        public string PayOffaSecondMortgage__c { get; set; }
        public string Phone__c { get; set; }
        public string PropertyIntended__c { get; set; }
        public double? PropertySalesPrice__c { get; set; }
        public string PropertyType__c { get; set; }
        public double? PropertyValue__c { get; set; }
        public string PropertyZip__c { get; set; }
        public string SecondMortgageProceedsPurchase__c { get; set; }
        public string State__c { get; set; }
        public string VALoanEligible__c { get; set; }
        public string VCID__c { get; set; }
        public string WebSource__c { get; set; }
        public string LeadSource__c { get; set; }
        public string Brand__c { get; set; }
        public string Subbranch__c { get; set; }
        /// <summary>
        /// This property and the article properties below have no suffix; Newtonsoft writes each
        /// one under its property name exactly as written.
        /// </summary>
        public string Source { get; set; }
        public string ArticleTitle { get; set; }
        /// <summary>
        /// Dates are held as strings, so no date format is checked or applied here.
        /// </summary>
        public string EmbargoDate { get; set; }
        public string ExpirationDate { get; set; }
        public string ArticleId { get; set; }
        public string ArticleLink { get; set; }
    }
}
