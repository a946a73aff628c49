/*
 * Reads stored app values through the preferences service, where each name passed in is used
 * unchanged as its key. The organization id is parsed from a stored string, cached key entries are
 * split on spaces, and the invest-transactions flag falls back to false when nothing is stored.
 */
using System.Security.Claims;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LocalStorageKeyHandler : BaseHelper, ILocalStorageKeyHandler
    {
        private readonly IPreferencesService _preferencesService;

        public LocalStorageKeyHandler(IErrorService errorService, IPreferencesService preferencesService)
            : base(errorService)
        {
            _preferencesService = preferencesService;
        }

        /// <summary>
        /// Yields 0 when the stored value is missing or not an integer; for example, "42" gives 42
        /// and "abc" gives 0. The task is already complete when it is returned.
        /// </summary>
        public System.Threading.Tasks.Task<int> GetOrganizationIdAsync()
            => System.Threading.Tasks.Task.FromResult(int.TryParse(_preferencesService.Get(Constants.CacheKeys.OrganizationKey, null), out var organizationId) ? organizationId : 0);

        /// <summary>
        /// No key scheme is given anywhere: a block's key is its name (keys are their own names).
        /// </summary>
        public string GetKey(string name) => name;

        /// <summary>
        /// When Get returns null, the result is null rather than an empty array; a stored "a b"
        /// gives ["a", "b"].
        /// </summary>
        public string[] GetCachedKey(string name) => _preferencesService.Get(GetKey(name), null)?.Split(' ');
        /// <summary>
        /// The key is the property's own name.
        /// </summary>
        public string ExcludeLoansAndCardsNetWorthKey => nameof(ExcludeLoansAndCardsNetWorthKey);
        public bool LocalStorageShowAllTransactionsFromInvestAccount() => _preferencesService.Get(GetKey(nameof(LocalStorageShowAllTransactionsFromInvestAccount)), false);
    }
}
