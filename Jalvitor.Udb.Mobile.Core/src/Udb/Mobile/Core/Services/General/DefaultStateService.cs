/*
 * Records in the preferences service, per tab and per logged-in user, whether a tab's default
 * state has been shown. Both methods build the same key: a per-tab prefix from CacheKeys followed
 * by the user id stored under CacheKeys.LoggedIdUser. That is why the value SetPreferences writes
 * is the one DefaultStateHasBeenDisplayed reads. Every tab value other than the four named ones
 * shares the default prefix.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed class DefaultStateService : IDefaultStateService
    {
        private readonly IPreferencesService _preferencesService;

        public string UserLogged { [MethodImpl(MethodImplOptions.NoInlining)]get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DefaultStateService(IPreferencesService preferencesService)
        {
            _preferencesService = preferencesService;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPreferences<T>(TabEnum tab, T value)
        {
            string idUser = _preferencesService.Get(CacheKeys.LoggedIdUser, "");

            // This switch must stay identical to the one in DefaultStateHasBeenDisplayed, or the
            // flag is written under one key and read under another.
            string key = tab switch
            {
                TabEnum.Invest => $"{CacheKeys.CustomTabBarInvestKey_}{idUser}",
                TabEnum.Borrow => $"{CacheKeys.CustomTabBarBorrowKey_}{idUser}",
                TabEnum.Bank => $"{CacheKeys.CustomTabBarBankKey_}{idUser}",
                TabEnum.Home => $"{CacheKeys.CustomTabBarHomeKey_}{idUser}",
                _ => $"{CacheKeys.CustomTabBarDefaultKey_}{idUser}"
            };

            // The write's task is discarded, so the method returns before the write finishes and
            // does not see whether it failed.
            _ = _preferencesService.SetAsync(key, value);
        }

        /// <summary>
        /// Reads back, for the logged-in user, the flag SetPreferences stored for the tab; false
        /// until it was set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DefaultStateHasBeenDisplayed(TabEnum tab)
        {
            string idUser = _preferencesService.Get(CacheKeys.LoggedIdUser, "");

            string key = tab switch
            {
                TabEnum.Invest => $"{CacheKeys.CustomTabBarInvestKey_}{idUser}",
                TabEnum.Borrow => $"{CacheKeys.CustomTabBarBorrowKey_}{idUser}",
                TabEnum.Bank => $"{CacheKeys.CustomTabBarBankKey_}{idUser}",
                TabEnum.Home => $"{CacheKeys.CustomTabBarHomeKey_}{idUser}",
                _ => $"{CacheKeys.CustomTabBarDefaultKey_}{idUser}"
            };

            // SetPreferences accepts any T, but this read asks for a bool with false as the
            // fallback.
            return _preferencesService.Get(key, false);
        }
    }
}
