/*
 * Carries an access token and a refresh token together with the user id, the user name, a brand id
 * and an expiry value. Every member is a plain get/set over its own field, with no validation.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbAuthenticationToken
    {
        public string AccessToken
        {
            get => accessToken;
            set => accessToken = value;
        }

        public string RefreshToken
        {
            get => refreshToken;
            set => refreshToken = value;
        }

        public int UserId
        {
            get => userId;
            set => userId = value;
        }

        /// <summary>
        /// TokenExpires is a 64-bit long, so values beyond the int range fit. UserId and BrandId
        /// are non-nullable ints, so they read 0 when never assigned.
        /// </summary>
        public long TokenExpires
        {
            get => tokenExpires;
            set => tokenExpires = value;
        }

        public string UserName
        {
            get => userName;
            set => userName = value;
        }

        public int BrandId
        {
            get => brandId;
            set => brandId = value;
        }

        private string accessToken;
        private string refreshToken;
        private int userId;
        private long tokenExpires;
        private string userName;
        private int brandId;
    }
}
