/*
 * Decides whether a bank account belongs to the RIA banking customers group by comparing its
 * PackageId with a value from the cached settings list stored under the settings key.
 */
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Configuration;
using DIPS.Xamarin.UI;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    public static class BankAccountExtensions
    {
        public static async Task<bool> ShowRIABankingCustomersAsync(this BankAccount bankAccount, ICacheService cacheService)
        {
            var settings = await cacheService.GetAsync<List<Jalvitor.Udb.Models.Configuration.Settings>>(AppStrings.KeySettings);
            // When several settings share the RIA key, the first one wins. When none matches, the
            // account is not treated as RIA.
            var settingsItem = settings.FirstOrDefault(w => w.Name.Equals(AppStrings.RIABankingCustomersSystemPropertyKey));
            if (settingsItem.IsNotNull())
            {
                return (bankAccount.PackageId == settingsItem.Value);
            }

            return false;
        }
    }
}
