/*
 * Pairs a user name with a token for a token refresh.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels
{
    public sealed class UdbRefreshTokenRequest
    {
        public string Username { get; set; }
     
        public string Token { get; set; }
    }
}
