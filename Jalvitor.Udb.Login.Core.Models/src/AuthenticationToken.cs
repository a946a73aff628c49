/*
 * Holds a user's access and refresh tokens with user ID, username, expiry and optional brand; the
 * getters are private, so outside code can only assign.
 */
namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class AuthenticationToken
    {
        public string AccessToken { private get; set; }
        public string RefreshToken { private get; set; }
        public int UserId { private get; set; }
        public long TokenExpires { private get; set; }
        public string UserName { private get; set; }
        public int? BrandId { private get; set; }
    }
}
