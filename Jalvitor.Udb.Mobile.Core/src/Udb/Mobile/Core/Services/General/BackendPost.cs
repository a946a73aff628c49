using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Models;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Posts a request's JSON (a string is sent as it is) to a path on the UDB back end's address
    /// with the member's session, as the UDB services post, and answers the reply.
    /// </summary>
    public static class BackendPost
    {
        public static async Task<HttpResponseMessage> PostJsonAsync(string path, object request, CancellationToken cancellationToken)
        {
            var json = request as string ?? JsonConvert.SerializeObject(request);
            using var client = new UdbClient();
            return await client.PostAsync(UdbEnvironment.AuthEnv + path, new StringContent(json, Encoding.UTF8, "application/json"), cancellationToken);
        }
    }
}
