namespace Jalvitor.Udb.Models.Settings
{
    /// <summary>
    /// A new security word and its hint (udb/profile/changeSecurityWord).
    /// </summary>
    public sealed class SecurityWordRequest
    {
        public string SecurityWord { get; set; }

        public string SecurityWordHint { get; set; }

        /// <summary>
        /// The word and hint a request sent (its JSON content) read back.
        /// </summary>
        public static explicit operator SecurityWordRequest(System.Net.Http.HttpRequestMessage message)
            => message?.Content == null ? new SecurityWordRequest() : Newtonsoft.Json.JsonConvert.DeserializeObject<SecurityWordRequest>(message.Content.ReadAsStringAsync().Result) ?? new SecurityWordRequest();
    }
}
