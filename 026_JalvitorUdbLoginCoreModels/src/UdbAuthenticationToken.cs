using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// Token pair plus the user, brand and expiry values handed back after login.
    /// </summary>
    public sealed class UdbAuthenticationToken
    {
        public string AccessToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _accessToken = value;
        }

        public string RefreshToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _refreshToken = value;
        }

        public int UserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userId = value;
        }

        /// <summary>
        /// Kept as a long, so the expiry value is never narrowed to an int here.
        /// </summary>
        public long TokenExpires
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _tokenExpires = value;
        }

        public string UserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userName = value;
        }
        public int BrandId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _brandId = value;
        }

        #region Privates
        private string _accessToken;
        private string _refreshToken;
        private int _userId;
        private long _tokenExpires;
        private string _userName;
        private int _brandId;

        #endregion
    }
}
