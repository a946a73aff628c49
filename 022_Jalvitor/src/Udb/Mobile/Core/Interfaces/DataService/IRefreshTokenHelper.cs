using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.DataService
{
    /// <summary>
    /// Token refresh contract. SetRefreshToken reports its outcome as a bool rather than throwing.
    /// </summary>
    public interface IRefreshTokenHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> SetRefreshToken();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void UpdateOLBAndEnrollmentTokens(string token);

        /// <summary>The user whose session is renewed (the id and the name the renewal sends), and the session's token.</summary>
        void UpdateUserId(int userId);
        void UpdateUsername(string username);
        void UpdateAuthorizationToken(string token);
    }
}
