namespace Jalvitor.Financial.Portal.Api.Core.Domain.Objects.Authenticate
{
    /// <summary>
    /// The sign-in answer a successful login is recorded with: the user it signed in.
    /// </summary>
    public sealed class AuthenticateResponse
    {
        public int? UserId { get; set; }

        public string Username { get; set; }
    }
}
