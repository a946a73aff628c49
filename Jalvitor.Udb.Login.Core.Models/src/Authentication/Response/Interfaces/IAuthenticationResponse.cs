namespace Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces
{
    /// <summary>
    /// A sign-in, OTP, password-reset or registration result that hands back the access token and
    /// the dashboard address to go to.
    /// </summary>
    public interface IAuthenticationResponse
    {
        string Token { set; }

        string DashboardUrl { set; }
    }
}
