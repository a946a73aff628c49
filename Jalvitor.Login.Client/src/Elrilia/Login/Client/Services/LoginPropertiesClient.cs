using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    public sealed class LoginPropertiesClient : LoginServiceBase, ILoginPropertiesClient
    {
        private const string BaseUrl = "api/login-properties/";

        public LoginPropertiesClient(Interfaces.ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }

        /// <summary>
        /// Reads the login page URL settings from the properties root through the anonymous
        /// repeating get.
        /// </summary>
        public async Task<GetUrlsResponse> GetUrlProperties(CancellationToken cancellationToken = default)
        {
            return await this.GetWithRepeatingAnonymous<GetUrlsResponse>(BaseUrl, cancellationToken);
        }

        public Task<GetUrlsResponse> GetUrls(CancellationToken cancellationToken)
        {
            return GetUrlProperties(cancellationToken);
        }

        /// <summary>
        /// The login page URL settings of one code, and of one brand: the properties root asked
        /// with that value (no source names these routes; the first-commit handler calls them).
        /// </summary>
        public Task<GetUrlsResponse> GetUrlsByCode(string code, CancellationToken cancellationToken = default)
            => this.GetWithRepeatingAnonymous<GetUrlsResponse>(BaseUrl + "?code=" + System.Uri.EscapeDataString(code), cancellationToken);

        public Task<GetUrlsResponse> GetUrlsByBrandShortId(string brandShortId, CancellationToken cancellationToken = default)
            => this.GetWithRepeatingAnonymous<GetUrlsResponse>(BaseUrl + "?brandShortId=" + System.Uri.EscapeDataString(brandShortId), cancellationToken);
    }
}
