namespace Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;

/// <summary>
/// Request to renew a token for the named user.
/// </summary>
public sealed class RefreshTokenRequest
{
    public string Username { get; set; }
    public string Token { get; set; }

    /// <summary>The token renewed, under the name the inactivity timer sets.</summary>
    public string RefreshToken { get => Token; set => Token = value; }
}
