/*
 * Holds an access token and its expiry value, both unset by default.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Objects;

public sealed class ReadOnlyTokenResponse
{
    public string AccessToken { get; set; }

    public long ExpiresIn { get; set; }
}
