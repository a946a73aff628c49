using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    /// <summary>
    /// PromoId is optional input; Stats may be null or empty and nothing here checks that.
    /// </summary>
    public sealed class PostExperienceFeedbackRequest
    {
        public string Email { private get; set; }
        public IEnumerable<CampaignStatInput> Stats { private get; set; }
        public string PromoId { private get; set; }
    }
}
