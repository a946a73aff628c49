/*
 * Models messages from the FastLink page. FastLinkResponse maps the JSON keys action, fnToCall,
 * sites and status. Its message fields (type, method, code, the tokens and option data) carry
 * JsonIgnore, so Newtonsoft.Json neither reads nor writes them, and code must set them. Site holds
 * one provider's ids, name, request id and status.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Models.FastLink
{
    public sealed class FastLinkResponse
    {
        #region | Fields |
        string _action;
        string _fnToCall;
        List<Site> _sites;
        string _status;
        List<string> _messages;
        #endregion

        #region | Properties |
        /// <summary>
        /// The JsonProperty names fix the camelCase keys, so renaming a C# property does not change
        /// the JSON contract.
        /// </summary>
        [JsonProperty("action")]
        public string Action { get => _action; set => _action = value; }

        [JsonProperty("fnToCall")]
        public string FnToCall { set => _fnToCall = value; }

        [JsonProperty("sites")]
        public List<Site> Sites { set => _sites = value; }

        [JsonProperty("status")]
        public string Status { get => _status; set => _status = value; }

        /// <summary>
        /// Messages is ignored by the serializer, so it stays null after deserialization until code
        /// sets it.
        /// </summary>
        [JsonIgnore]
        public List<string> Messages { get => _messages; set => _messages = value; }
        #endregion

        #region | Ctors |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FastLinkResponse()
        {

        }
        #endregion

        #region | Message |
        /// <summary>
        /// What the FastLink page posted: its message type, method and code, and the token, access token or
        /// selected option that the type carries.
        /// </summary>
        [JsonIgnore]
        public string Type { get; set; }

        [JsonIgnore]
        public string Method { get; set; }

        [JsonIgnore]
        public string Code { get; set; }

        [JsonIgnore]
        public string PublicToken { get; set; }

        /// <summary>
        /// OptionData is kept as a JToken, so an object, an array or a plain value can be held
        /// without a fixed type.
        /// </summary>
        [JsonIgnore]
        public Newtonsoft.Json.Linq.JToken OptionData { get; set; }

        [JsonIgnore]
        public string AccessToken { get; set; }
        #endregion
    }

    /// <summary>
    /// One provider site in a response. Its ids are int, so a JSON null, a non-numeric value or a
    /// number beyond int range makes Newtonsoft.Json throw while deserializing.
    /// </summary>
    public sealed class Site
    {
        #region | Fields |
        int _providerId;
        string _providerName;
        string _requestId;
        string _status;
        int _providerAccountId;
        int _accountId;
        #endregion

        #region | Properties |

        [JsonProperty("providerId")]
        public int ProviderId { get => _providerId; set => _providerId = value; }

        [JsonProperty("providerName")]
        public string ProviderName { set => _providerName = value; }

        [JsonProperty("requestId")]
        public string RequestId { get => _requestId; set => _requestId = value; }

        /// <summary>
        /// This status is separate from the response-level status, and each maps the key status
        /// inside its own object.
        /// </summary>
        [JsonProperty("status")]
        public string Status { get => _status; set => _status = value; }

        [JsonProperty("providerAccountId")]
        public int ProviderAccountId { get => _providerAccountId; set => _providerAccountId = value; }

        [JsonProperty("accountId")]
        public int AccountId { get => _accountId; set => _accountId = value; }

        #endregion

        #region | Ctors |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Site()
        {

        }

        #endregion
    }
}
