/*
 * Shapes feedback events for JSON with Newtonsoft.Json. FeedbackEventOutput carries a source
 * channel, campaign stats, an item action and a user. FeedbackPromoIdEventOutput adds a promotion
 * catalog, both on the event and on each stat. Callers fill the objects through setters. Because
 * of the [JsonProperty] attributes, Newtonsoft reads the private getters when writing.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    public sealed class FeedbackEventOutput
    {
        [JsonProperty("source")]
        public SourceOutput Source { set; private get; }

        [JsonProperty("campaignStats")]
        public List<CampaignStatOutput> CampaignStats { set; get; }

        [JsonProperty("itemAction")]
        public string ItemAction { set; private get; }

        [JsonProperty("user")]
        public UserOutput User { set; get; }
    }
    public sealed class FeedbackPromoIdEventOutput
    {
        [JsonProperty("source")]
        public SourceOutput Source { set; private get; }

        [JsonProperty("campaignStats")]
        public List<CampaignStatPromoIdOutput> CampaignStats { set; get; }

        [JsonProperty("itemAction")]
        public string ItemAction { set; private get; }

        [JsonProperty("catalog")]
        public CatalogOutPut Catalog { set; get; }

        [JsonProperty("user")]
        public UserOutput User { set; get; }
    }
    public sealed class CampaignStatOutput
    {
        [JsonProperty("experienceId")]
        public string ExperienceId { set; private get; }

        [JsonProperty("stat")]
        public string Stat { set; private get; }
        /// <summary>
        /// With no attribute, this is written under its property name Origin, not a camelCase key
        /// like its neighbours.
        /// </summary>
        public string Origin { get; set; }
    }

    public sealed class CampaignStatPromoIdOutput {
        [JsonProperty("experienceId")]
        public string ExperienceId { set; private get; }

        [JsonProperty("stat")]
        public string Stat { set; private get; }

        /// <summary>
        /// Each stat can carry its own catalog as well as the one on the event.
        /// </summary>
        [JsonProperty("catalog")]
        public CatalogOutPut Catalog { set; get; }
        public string Origin { get; set; }
    }
    public sealed class UserOutput {
        /// <summary>
        /// The user is built from its id alone, and that is the only field written.
        /// </summary>
        public UserOutput(string id)
        {
            Id = id;
        }
        [JsonProperty("id")]
        public string Id { private get; set; }
    }
    public sealed class SourceOutput
    {
        [JsonProperty("channel")]
        public string Channel { set; private get; }
    }
    public sealed class CatalogOutPut {

        /// <summary>
        /// Wraps the id so the catalog serializes as a Promotion object holding that id; the key
        /// keeps its capital P.
        /// </summary>
        public CatalogOutPut(string id) {
            this.Promotion = new PromotionOutput(id);
        }
        [JsonProperty("Promotion")]
        public PromotionOutput Promotion { set;private get; }

    }
    public sealed class PromotionOutput
    {
        public PromotionOutput(string id)

        {
            Id = id;
        }

        [JsonProperty("id")]

        public string Id { private get; set; }
    }
}
