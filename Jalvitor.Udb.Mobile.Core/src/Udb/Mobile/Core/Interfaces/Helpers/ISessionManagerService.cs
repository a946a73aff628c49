using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The signed-in session: the flag that asks Home to reload, closing the open popups, and the
    /// end of an expired session.
    /// </summary>
    public interface ISessionManagerService
    {
        bool RefreshHomeData { get; set; }

        /// <summary>The signed-in user's Elrilia sign-in (none before a sign-in or after a sign-out).</summary>
        Jalvitor.Udb.Login.Core.Models.Authentication.Response.SignInResponse ElriliaAuthentication { get; set; }
        Task RemoveAllPopups();
        Task SessionExpired();

        /// <summary>
        /// Ends the signed-in session on a sign-out: its data and popups go, and the app returns to
        /// the login page.
        /// </summary>
        Task FlushCache();

        /// <summary>
        /// Whether the user asked, as the sign-in's code was checked, that this device be remembered.
        /// </summary>
        bool GetRememberDevice();
    }
}
