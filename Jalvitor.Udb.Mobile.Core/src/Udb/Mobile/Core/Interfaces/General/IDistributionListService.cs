using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The prompts of the organizations' distribution lists.
    /// </summary>
    public interface IDistributionListService
    {
        /// <summary>The prompt that the promo code of the organizations of these titles expires.</summary>
        Task<string> PromptPromocodeExpiringInfor(List<string> titles);
    }
}
