/*
 * Returns a read-only access token and its ExpiresIn value, both readable and writable.
 */
namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class ReadOnlyTokenResponse
    {
        public string AccessToken { get; set; }
        public long ExpiresIn { get; set; }
    }
}
