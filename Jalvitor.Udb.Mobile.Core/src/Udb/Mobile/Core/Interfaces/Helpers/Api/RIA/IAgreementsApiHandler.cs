/*
 * Declares the agreements calls: the login access agreement, the agreements PDF as a raw HTTP
 * answer, and a default method that posts an agreement acceptance to the back end.
 */
using Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Response;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA
{
    public interface IAgreementsApiHandler
    {
        #region Methods

        Task<OnlineAccessAgreementLoginResponse> GetOnlineAccessAgreementLoginAsync(CancellationToken cancellationToken = default(CancellationToken));

        Task<HttpResponseMessage> GetPdfAgreementsAsync(CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// The agreement (by its number) agreed for the withdrawal accounts, sent to the back end's agreements
        /// (<c>api/Agreements/AgreeV2</c>); the answer as it comes.
        /// </summary>
        async Task<HttpResponseMessage> Agreement_AgreeV2(int agreement, System.Collections.Generic.List<string> withdrawalAccounts, string accessAgreementUrl)
        {
            // A client for this call only, disposed by using when the method returns.
            using var client = new HttpClient();
            // Newtonsoft keeps the anonymous object's names, so the keys are Agreement,
            // WithdrawalAccounts and AccessAgreementUrl.
            var body = Newtonsoft.Json.JsonConvert.SerializeObject(new { Agreement = agreement, WithdrawalAccounts = withdrawalAccounts, AccessAgreementUrl = accessAgreementUrl });
            // Uses the environment's backend address, else the default; trimming trailing slashes
            // keeps exactly one '/' before the route.
            return await client.PostAsync((System.Environment.GetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting) ?? Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/') + "/" + "api/Agreements/AgreeV2", new StringContent(body, System.Text.Encoding.UTF8, "application/json"));
        }

        #endregion
    }
}
