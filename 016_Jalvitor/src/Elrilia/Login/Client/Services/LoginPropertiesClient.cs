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
    }
}
