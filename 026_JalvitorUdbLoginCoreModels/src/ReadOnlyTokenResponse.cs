namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// ExpiresIn is a long, matching TokenExpires in the other token models.
    /// </summary>
    public sealed class ReadOnlyTokenResponse
    {
        public string AccessToken { private get; set; }
        public long ExpiresIn { private get; set; }
    }
}
