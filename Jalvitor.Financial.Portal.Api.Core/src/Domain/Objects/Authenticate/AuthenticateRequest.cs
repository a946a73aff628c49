namespace Jalvitor.Financial.Portal.Api.Core.Domain.Objects.Authenticate
{
    /// <summary>
    /// The sign-in request a successful login is recorded with.
    /// </summary>
    public sealed class AuthenticateRequest
    {
        public int? UserId { get; set; }

        public string Username { get; set; }
    }
}
