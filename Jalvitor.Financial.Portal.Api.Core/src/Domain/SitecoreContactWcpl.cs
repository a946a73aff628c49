/*
 * Holds a contact's name, contact and lead fields plus profile text and a picture. When serialized
 * it leaves out null properties, and it limits some string lengths for validation.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;


namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public sealed class SitecoreContactWcpl
    {
        /// <summary>
        /// The limit is checked only when DataAnnotations validation runs; it does not truncate,
        /// and a null value passes.
        /// </summary>
        [StringLength(50)]
        public string firstname__c { get; set; }
        [StringLength(50)]
        public string lastname__c { get; set; }
        public string leadsource__c { get; set; }
        public string subbranch__c { get; set; }
        public string websource__c { get; set; }
        public string AccountId__c { get; set; }
        public string ContactId__c { get; set; }
        public string WCPL_Scorecard__c { get; set; }
        public string leadsourcedetail__c { get; set; }
        public string NMLS_ID__c { get; set; }
        public string email__c { get; set; }
        /// <summary>
        /// A 16-character phone fails validation.
        /// </summary>
        [StringLength(15)]
        public string phone__c { get; set; }
        public string Bio { get; set; }
        public string Title { get; set; }
        public string Experience { get; set; }
        public string Picture { get; set; }
    }
}
