using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using static Jalvitor.Udb.Mobile.AppEnums;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// The app's local storage handler as the upsell page reaches it, and what it reads of the
    /// member: the login, the relationship account kept, the channel and the signed-in user.
    /// </summary>
    public sealed partial class LocalStorageKeyHandler
    {
        public static LocalStorageKeyHandler Instance => (LocalStorageKeyHandler)AppContainer.Instance.Resolve<ILocalStorageKeyHandler>();

        /// <summary>The signed-in member's login (none: null).</summary>
        public Task<string> GetUsernameAsync() => Task.FromResult(((ILocalStorageKeyHandler)this).GetCurrentUserLogin());

        /// <summary>The relationship account kept under its name (none: null).</summary>
        public Task<RelationshipAccountModel> GetRelationshipAccountModelAsync()
            => ((ILocalStorageKeyHandler)this).GetLocalStorageValueAsync<RelationshipAccountModel>(nameof(RelationshipAccountModel));

        /// <summary>
        /// The channel kept on the device; none kept: the bank's online channel for a signed-in
        /// member, else marketing.
        /// </summary>
        public NavigationChannel GetChannelContext()
            => Enum.TryParse(Services.General.Preferences.Get(GetKey(nameof(NavigationChannel)), null), out NavigationChannel channel)
                ? channel
                : ((ILocalStorageKeyHandler)this).IsAuthenticated() ? NavigationChannel.UDBOnline : NavigationChannel.Marketing;

        /// <summary>The signed-in member's user and membership ids, from the profile.</summary>
        public async Task<LoggedInUser> GetCurrentLoggedInUserAsync()
        {
            var udbUser = await AppContainer.Instance.Resolve<IProfileServiceApiHandler>().GetUdbUserFromUdbClientAsync();
            return udbUser == null ? null : new LoggedInUser { UserId = udbUser.UserId.ToString(), MembershipId = udbUser.MemberUID?.ToString() };
        }
    }
}
