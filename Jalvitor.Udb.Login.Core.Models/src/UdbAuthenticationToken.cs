/*
 * Carries the result of an authentication: an access token, a refresh token, an expiry, and the
 * user's id, name and brand. Each property stores into its own private field, and no value is
 * checked or derived.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class UdbAuthenticationToken
    {
        public string AccessToken
        {
            get => _accessToken;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _accessToken = value;
        }

        public string RefreshToken
        {
            get => _refreshToken;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _refreshToken = value;
        }

        /// <summary>
        /// A non-nullable int, so a token whose UserId was never set reports 0 rather than null.
        /// </summary>
        public int UserId
        {
            get => _userId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userId = value;
        }

        /// <summary>
        /// Stored as a long, and the class fixes no unit or epoch, so whoever writes the value and
        /// whoever reads it must agree on both.
        /// </summary>
        public long TokenExpires
        {
            get => _tokenExpires;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _tokenExpires = value;
        }

        public string UserName
        {
            get => _userName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userName = value;
        }
        /// <summary>
        /// Also a plain int, so an unset brand reads as 0.
        /// </summary>
        public int BrandId
        {
            get => _brandId;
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
