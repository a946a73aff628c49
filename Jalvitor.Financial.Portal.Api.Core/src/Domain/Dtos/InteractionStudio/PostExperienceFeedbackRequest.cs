/*
 * Carries a feedback request's email, the campaign stats to report and a promotion id.
 */
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    public sealed class PostExperienceFeedbackRequest
    {
        public string Email { get; set; }
        public IEnumerable<CampaignStatInput> Stats { get; set; }
        public string PromoId { get; set; }
    }
}
