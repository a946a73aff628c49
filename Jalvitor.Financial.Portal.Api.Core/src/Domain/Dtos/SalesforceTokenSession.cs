/*
 * Holds a Salesforce OAuth token response under its snake_case JSON names; ActivateSession assigns
 * this instance to TokenHelper.Token, replacing any session set there before.
 */
using Newtonsoft.Json;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos
{
    public sealed class SalesforceTokenSession
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
  
        [JsonProperty("instance_url")]
        public string InstanceUrl { get; set; }
 
        [JsonProperty("id")]
        public string Id { get; set; }
  
        [JsonProperty("token_type")]
        public string TokenType { get; set; }
  
        [JsonProperty("issued_at")]
        public string IssuedAt { get; set; }
    
        [JsonProperty("signature")]
        public string Signature { get; set; }

        public void ActivateSession() =>
            TokenHelper.Token = this;
            
    }
}
