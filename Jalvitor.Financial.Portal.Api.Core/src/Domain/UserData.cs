/*
 * The JsonProperty attribute maps the JSON key "id" to Id during Newtonsoft serialization.
 */
using Newtonsoft.Json;
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class UserData
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
