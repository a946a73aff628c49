namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>A session's renewal (IRefreshTokenService.RefreshTokenAsync): the new access token and refresh token.</summary>
    public sealed class RefreshTokenResponse
    {
        public RefreshTokenData Data { get; set; }
    }

    public sealed class RefreshTokenData
    {
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }
    }
}
