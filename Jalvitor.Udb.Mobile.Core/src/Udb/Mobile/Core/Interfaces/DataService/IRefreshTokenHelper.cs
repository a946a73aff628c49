using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.DataService
{
    /// <summary>
    /// Token refresh contract. SetRefreshToken reports its outcome as a bool rather than throwing.
    /// </summary>
    public partial interface IRefreshTokenHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> SetRefreshToken();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void UpdateOLBAndEnrollmentTokens(string token);

        /// <summary>The user whose session is renewed (the id and the name the renewal sends), and the session's token.</summary>
        void UpdateUserId(int userId);
        void UpdateUsername(string username);
        void UpdateAuthorizationToken(string token);

        /// <summary>Signs the user out to the landing page (a session that could not be renewed).</summary>
        Task LogOutAsync() => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().LogoutNavigateToLandingAsync();
    }

    /// <summary>A session token that could not be renewed.</summary>
    public sealed class RefreshTokenException : System.Exception
    {
        public RefreshTokenException(string message) : base(message)
        {
        }
    }
}
