/*
 * Holds a contact or lead as a flat property bag with no behavior: callers set whichever
 * properties they have and pass the whole object on. Every property is a string or a double?, so
 * any property left unset is null rather than an empty or zero value.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// This model class represents the external service POST method Contact (Lead) body
    /// </summary>
    public sealed class SitecoreContactPostob
    {
        /// <summary>
        /// Property names keep their exact casing and __c suffix. Renaming one changes the member
        /// name that any reflection-based mapping sees, so keep them as written.
        /// </summary>
        public string Accountid__c { set; get; }
        public string AffiliateID__c { set; get; }
        public string Association__c { set; get; }
        public string Branch__c { set; get; }
        public string CIF__c { set; get; }
        public string City__c { set; get; }
        public string Contactid__c { set; get; }
        public string County__c { set; get; }
        public string DepositRelationship__c { set; get; }
        public string Email__c { set; get; }
        public string EscrowImpounds__c { set; get; }
        public string FICO__c { set; get; }
        public string FirstName__c { set; get; }
        public string First_UTMCampaign__c { set; get; }
        public string First_UTMContent__c { set; get; }
        public string First_UTMMedium__c { set; get; }
        public string First_UTMSource__c { set; get; }
        public string First_UTMTerm__c { set; get; }
        public string GUID__c { set; get; }
        public string IdentityID__c { set; get; }
        public string Identity__c { set; get; }
        public string Last_E_Consent__c { set; get; }
        public string Last_SMS_Text_Consent__c { set; get; }
        public string LastName__c { set; get; }
        public string LeadSourceDetail__c { set; get; }
        /// <summary>
        /// This is one of only three numeric fields, along with PropertySalesPrice__c and
        /// PropertyValue__c. Being double?, an amount can be left out as null instead of reading as
        /// 0. Binary floating point may not hold a value such as 250000.10 exactly.
        /// </summary>
        public double? LoanAmount__c { set; get; }
        public string LoanPurpose__c { set; get; }
        public string LoanType__c { set; get; }
        public string MarketingSource__c { set; get; }
        public string Oid__c { set; get; }
        public string Original_Lead__c { set; get; }
        public string OtherLeadSoure__c { set; get; }
        public string PayOffaSecondMortgage__c { set; get; }
        public string Phone__c { set; get; }
        public string PropertyIntended__c { set; get; }
        public double? PropertySalesPrice__c { set; get; }
        public string PropertyType__c { set; get; }
        public double? PropertyValue__c { set; get; }
        public string PropertyZip__c { set; get; }
        public string SecondMortgageProceedsPurchase__c { set; get; }
        public string State__c { set; get; }
        public string VALoanEligible__c { set; get; }
        public string VCID__c { set; get; }
        public string WebSource__c { set; get; }
        public string LeadSource__c { set; get; }
        public string Brand__c { set; get; }
        public string Subbranch__c { set; get; }
        public string WCPL_Scorecard__c { set; get; }
        public string leadsourcedetail__c { set; get; }
        /// <summary>
        /// nmlsId__c and leadsourcedetail__c start in lower case, unlike most members. Because the
        /// name as written is the member name, keep that casing when mapping.
        /// </summary>
        public string nmlsId__c { set; get; }        
    }
}
