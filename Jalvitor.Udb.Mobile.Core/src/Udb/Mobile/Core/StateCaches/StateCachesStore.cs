using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;

namespace Jalvitor.Udb.Mobile.Core.StateCaches
{
    /// <summary>
    /// The data the app keeps for a signed-in session, in the user's cache under the session's id.
    /// </summary>
    public static class StateCachesStore
    {
        const string UserDataKey = "UserData.";

        /// <summary>
        /// The user data kept for the session; null when none is kept (or the session has no id).
        /// </summary>
        public static async Task<UdbUser> GetUserDataCache(string sessionId)
        {
            if (string.IsNullOrEmpty(sessionId))
                return null;
            try
            {
                return await BlobCache.UserAccount.GetObject<UdbUser>(UserDataKey + sessionId);
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// Keeps the user data of the session under the session's id.
        /// </summary>
        public static async Task SetUserDataCache(string sessionId, UdbUser user)
            => await BlobCache.UserAccount.InsertObject(UserDataKey + sessionId, user);
    }
}
