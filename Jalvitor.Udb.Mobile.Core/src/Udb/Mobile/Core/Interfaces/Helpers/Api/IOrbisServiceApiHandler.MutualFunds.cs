using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The mutual fund screens' calls: an order posted to the brokerage's address the caller names (with the
    /// session's token), the fund's price for its shares, and money as US dollars.
    /// </summary>
    public partial interface IOrbisServiceApiHandler
    {
        /// <summary>The session's token (the UDB client's).</summary>
        string AuthorizationToken => Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient?.DefaultRequestHeaders.Authorization?.Parameter;

        /// <summary>Posts the body as JSON to the path on the back end; its answer, or the default when it is refused.</summary>
        async Task<T> PostAndReturnPropertyAsync<T>(string path, string authorizationToken, object body)
        {
            var client = Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient;
            using var request = new HttpRequestMessage(HttpMethod.Post, path) { Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json") };
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", authorizationToken);
            using var response = await client.SendAsync(request);
            return response.IsSuccessStatusCode ? JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync()) : default;
        }

        /// <summary>The shares' value at the fund's price.</summary>
        async Task<decimal> GetFundsPrice(string fundCode, decimal quantity) => ((await GetEquityAsync(fundCode))?.Price ?? 0) * quantity;

        string GetUSDCurrencyText(decimal value) => value.ToString("C", CultureInfo.GetCultureInfo("en-US"));
    }
}
