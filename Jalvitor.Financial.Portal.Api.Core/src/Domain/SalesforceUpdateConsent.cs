/*
 * Consent data in Salesforce custom-field form, using the __c-suffixed names as JSON keys,
 * together with the reply shape and a small record-attributes pair. Only the request type drops
 * null members.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Because nulls are ignored, only the fields a caller sets appear in the payload. A partial
    /// update therefore leaves the other fields out rather than sending them as null.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]

    public sealed class SalesforceUpdateConsent
    {
        #region Props

        public string GUID__c { get; set; }
        public string FirstName__c { get; set; }
        public string LastName__c { get; set; }
        public string Email__c { get; set; }
        public string Phone__c { get; set; }
        public string IdentityID__c { get; set; }
        /// <summary>
        /// Consent times are plain strings, so their format is whatever the caller writes; nothing
        /// here parses or checks them.
        /// </summary>
        public string Last_E_Consent__c { get; set; }
        public string Last_SMS_Text_Consent__c { get; set; }
        public string WebSource__c { get; set; }
        public string VCID__c { get; set; }
        public string First_UTMCampaign__c { get; set; }
        public string First_UTMContent__c { get; set; }
        public string First_UTMMedium__c { get; set; }
        public string First_UTMSource__c { get; set; }
        public string First_UTMTerm__c { get; set; }
        public string Brand__c { get; set; }
        public string LeadSource__c { get; set; }
        public string Subbranch__c { get; set; }

     
        #endregion
    }

    public sealed class SalesforceUserConsentResult
    {
        public string Message { get; set; }
        public string SitecoreContactId { get; set; }
        public string LastEConsent { get; set; }
        public string LastSMSConsent { get; set; }
    }
    public sealed class AttributesAE
    {
        public string type { get; set; }
        public string url { get; set; }
    }
}
