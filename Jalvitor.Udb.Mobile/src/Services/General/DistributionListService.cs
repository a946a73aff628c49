using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// The distribution lists' prompts: the organizations' titles named once each, in the text
    /// store's expiring-promo-code prompt (the names alone while the store has none).
    /// </summary>
    public sealed class DistributionListService : IDistributionListService
    {
        public Task<string> PromptPromocodeExpiringInfor(List<string> titles)
        {
            var names = string.Join(", ", (titles ?? new List<string>()).Where(title => !string.IsNullOrWhiteSpace(title)).Distinct());
            var prompt = StringResources.PromoCode_Expiring_Info;
            return Task.FromResult(string.IsNullOrEmpty(prompt) ? names : string.Format(prompt, names));
        }
    }
}
