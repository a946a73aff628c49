using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core;

namespace Jalvitor.Identity.Client.Authorization
{
    /// <summary>
    /// The identity host's token renewal: the token's refresh token exchanged at the host's token
    /// endpoint (connect/token).
    /// </summary>
    public sealed class AuthorizationService
    {
        private readonly string _host;

        public AuthorizationService(string host)
        {
            _host = host;
        }

        /// <summary>
        /// Renews the token, trying up to the number of attempts given; gives the new token and true,
        /// else the token given and false.
        /// </summary>
        public async Task<Tuple<JwtToken6363, bool>> TokenRefreshInterceptor(JwtToken6363 token, int attempts)
        {
            for (var attempt = 0; attempt < attempts; attempt++)
            {
                using (var httpClient = new HttpClient())
                {
                    var content = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        ["grant_type"] = "refresh_token",
                        ["refresh_token"] = token.refresh_token
                    });
                    var response = await httpClient.PostAsync($"{_host.TrimEnd('/')}/connect/token", content).ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        continue;
                    var renewed = Newtonsoft.Json.JsonConvert.DeserializeObject<JwtToken6363>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                    if (renewed?.access_token != null)
                        return Tuple.Create(renewed, true);
                }
            }
            return Tuple.Create(token, false);
        }
    }
}
