using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    /// <summary>
    /// A decision offer's experience: its call to action.
    /// </summary>
    public sealed class DecisionOfferExperience
    {
        public DecisionOfferCta Cta { get; set; }
    }

    public sealed class DecisionOfferCta
    {
        public DecisionOfferCtaFields CtaFields { get; set; }
    }

    /// <summary>
    /// The button's text and the link it opens.
    /// </summary>
    public sealed class DecisionOfferCtaFields
    {
        public string DisplayText { get; set; }
        public string ActionLink { get; set; }
    }

    public sealed class DecisionOfferDisclosures
    {
        public string DependentBody { get; set; }
    }

    /// <summary>
    /// One highlight of an offer, with a call to action of its own.
    /// </summary>
    public sealed class OfferHighlight
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public DecisionOfferCta Cta { get; set; }
    }

    /// <summary>
    /// The campaign communication that carries a component: its id and name, and the verticals
    /// (experience response id and treatment mix tag) it was decided for.
    /// </summary>
    public sealed class ComponentCommunicationsOutput
    {
        public string ComunicationsId { get; set; }
        public string Name { get; set; }
        public List<CommunicationVerticalOutput> Verticals { get; set; }
    }

    public sealed class CommunicationVerticalOutput
    {
        public string ExperienceResponseIdField { get; set; }
        public string TreatmentMixTag { get; set; }
    }

    public partial class BaseComponentOutput
    {
        /// <summary>
        /// Where the component stands among those of its page, its decision offer fields and the
        /// communication that carries it.
        /// </summary>
        public int Order { get; set; }
        public DecisionOffersFieldsOutput DecisionOffersFields { get; set; }
        public ComponentCommunicationsOutput ComponentCommunications { get; set; }
    }
}
